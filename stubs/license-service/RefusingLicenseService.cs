// Stand-in for the licence web service that 019 LicenseService calls (the real one cannot be had):
// an HTTP listener on 127.0.0.1 that answers every call with a SOAP fault, so no licence is ever
// looked up or made. app.config's LicenseServer/Url points at its default address.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServiceStandIn
{
	public sealed class RefusingLicenseService : IDisposable
	{
		public const string Refusal = "The licence service refuses this request.";
		readonly HttpListener _listener = new HttpListener();

		/// <param name="prefix">e.g. http://127.0.0.1:8734/</param>
		public RefusingLicenseService(string prefix)
		{
			_listener.Prefixes.Add(prefix);
			_listener.Start();
			new Thread(serve) { IsBackground = true }.Start();
		}

		void serve()
		{
			while (true)
			{
				HttpListenerContext ctx;
				try { ctx = _listener.GetContext(); }
				catch (Exception) { return; }
				byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
					+ "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
					+ "<faultcode>soap:Server</faultcode><faultstring>" + Refusal + "</faultstring><detail/>"
					+ "</soap:Fault></soap:Body></soap:Envelope>");
				ctx.Response.StatusCode = 500;
				ctx.Response.ContentType = "text/xml; charset=utf-8";
				ctx.Response.ContentLength64 = body.Length;
				ctx.Response.OutputStream.Write(body, 0, body.Length);
				ctx.Response.Close();
			}
		}

		public void Dispose()
		{
			_listener.Close();
		}

		static void Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8734/";
			new RefusingLicenseService(prefix);
			Console.WriteLine("Licence service stand-in: refusing every call at " + prefix);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
