/*
 * Carries an app event's name and data strings to managed handlers as read-only properties set
 * once in the constructor.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick {
	public class AppEventEventArgs : EventArgs {

		private string name;
		private string data;

		public AppEventEventArgs (string name, string data)
		{
			this.name = name;
			this.data = data;
		}

		public string Name {
			get { return this.name; }
		}

		public string Data {
			get { return this.data; }
		}
	}
}
