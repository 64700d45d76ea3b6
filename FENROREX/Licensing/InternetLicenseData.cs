using System;

namespace FENROREX.Licensing
{
	/// <summary>
	/// Used to transfer internet license data.
	/// </summary>
	public class InternetLicenseData
	{
		private bool _mark;
		private string _status, _partno, _serialno, _key, _descr;
		
		/// <summary>
		/// Create new instance, set all member vars to default.
		/// </summary>
		public InternetLicenseData(){}
		
		/// <summary>
		/// Mark as new or toggle mark on object.
		/// </summary>
		public bool Mark
		{
			get {return _mark;}
			// Raises ValueChanged on every set, even if the value is unchanged; the other
			// properties never raise it.
			set {this._mark = value; notify();}
		}
		
		/// <summary>
		/// Status of license: lookup, new.
		/// </summary>
		public string Status
		{
			get {return _status;}
			set {_status = value;}
		}
		
		/// <summary>
		/// License PartNo.
		/// </summary>
		public string PartNo
		{
			get {return _partno;}
			set {_partno = value;}
		}
		
		/// <summary>
		/// License SerialNo
		/// </summary>
		public string SerialNo
		{
			get {return _serialno;}
			set {_serialno = value;}
		}
		
		/// <summary>
		/// 32 digital hex string representing license.
		/// </summary>
		public string LicenseKey
		{
			get {return _key;}
			set {_key = value;}
		}
		
		/// <summary>
		/// Description of the license.
		/// </summary>
		public string Description
		{
			get {return _descr;}
			set {_descr = value;}
		}
    
    public event EventHandler ValueChanged;
    private void notify() {
      // Checked for no subscribers, because invoking a null delegate throws.
      if (this.ValueChanged != null) {
        ValueChanged(this,System.EventArgs.Empty);
      }
    }
	}
}
