using System.ComponentModel; // INotifyPropertyChanged
using Autodesk.Revit.DB; 

namespace RouteAnalysisUI.Settings
{
	/// <summary>
	/// Represents a bindable category for a route analysis
	/// ignored obstacle.
	/// </summary>
	public class CategoryBinding : INotifyPropertyChanged
	{
		#region Data

		/// <summary>
		/// Overwritten by the initializer when rows are built from the saved settings.
		/// </summary>
		bool m_isIgnoredByPathOfTravel = false;

		/// <summary>
		/// ID used for the custom "Imports" category entry.
		/// </summary>
		public static readonly ElementId IMPORTS_ID = new ElementId(666);

		#endregion // Data

		#region Public properties

		/// <summary>
		/// Gets or sets the ID of the category.
		/// </summary>
		public ElementId Id { get; set; }

		/// <summary>
		/// Gets or sets the name of the category.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets whether the category represents a built
		/// in category (this does NOT include "Imports" category).
		/// </summary>
		public bool IsBuiltIn { get; set; }

		/// <summary>
		/// Bindable property for determining whether
		/// (true) or not (false) this category will
		/// be ignored by Path of Travel.
		/// </summary>
		public bool IsIgnoredByPathOfTravel
		{
			get
			{
				return m_isIgnoredByPathOfTravel;
			}

			set
			{
				// The equality guard also ends the chain of Checked handlers when the dialog
				// copies one check state to every selected row. Each handler sets the value a row
				// already has, so no further change is raised.
				if (value != m_isIgnoredByPathOfTravel)
				{
					m_isIgnoredByPathOfTravel = value;
					NotifyPropertyChanged("IsIgnoredByPathOfTravel");
				}
			}
		}
		#endregion // Public properties

		#region Public methods

		/// <summary>
		/// Returns the name of the category.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}

		#endregion // Public methods

		#region Event handling

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged(string propertyName)
		{
			// Copying the delegate first means a subscriber removed after the null test cannot
			// make the call fail.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (null != handler)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion // Event handling
	}
}
