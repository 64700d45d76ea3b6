/*
 * Forwards progress percentages from the running operation to Progress subscribers; a subscriber's
 * exception is traced and dropped.
 */
using System;
using System.Diagnostics;

namespace Pelbetro.Programming.ECS
{
	public partial class Channel
	{
		private void onProgress(object sender, int percentage)
		{
			inform(percentage);
		}

		private void inform(int percentage)
		{
			// With no subscribers there is nothing to notify.
			if(progress_ == null) return;

			try{ progress_(this, percentage); }
			catch(Exception ex)
			{
				if(tracing_.TraceError) Trace.WriteLine("Progress notification failed. "+ex); 
			}
		}
	}
}
