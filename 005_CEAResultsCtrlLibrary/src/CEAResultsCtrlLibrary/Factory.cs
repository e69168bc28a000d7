using CEAResultsCtrlLibrary;

namespace CEAResultsCtrlLibrary {
	/// <summary>
	/// The factory method to produce the CEAResultsCtrl object
	/// </summary>
	public class Factory {
		/// <summary>
		/// The static method to produce the CEAResultsCtrl object
		/// </summary>
		/// <returns></returns>
		public static ICEA_API GetCEAResultsCtrl() {
			// Lazy creation with no lock, so two threads calling at the same time could each build
			// a control. After that, every caller shares one instance.
			if (_theCtrl == null) {
				_theCtrl = new CEAResultsCtrl();
			}
			return _theCtrl;
		}
		private static CEAResultsCtrl _theCtrl = null;
	}
}
