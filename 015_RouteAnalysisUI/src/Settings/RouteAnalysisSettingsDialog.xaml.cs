using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using TextBox = System.Windows.Controls.TextBox;
using Control = System.Windows.Controls.Control;

namespace RouteAnalysisUI.Settings
{
	/// <summary>
	/// Interaction logic for RouteAnalysisSettingsDialog.xaml.
	/// </summary>
	public partial class RouteAnalysisSettingsDialog :
	   Autodesk.UI.Windows.ChildWindow
	{
		#region Data

		RouteAnalysisSettingsBinding m_settings;

		#endregion // Data

		#region Constructors

		public RouteAnalysisSettingsDialog(Document doc)
		{
			InitializeComponent();

			// The Route Analysis settings are document specific, so we need to 
			// be able to apply the settings to the right document.
			UIApplication uiapp = new UIApplication(doc.Application);
			// Makes the dialog a child of the Revit main window, which
			// WindowStartupLocation="CenterOwner" depends on.
			this.SetParent(uiapp.MainWindowHandle);

			// Use this document for settings in the binding object.
			m_settings = new RouteAnalysisSettingsBinding(doc);
			// The XAML bindings resolve against this object. It must exist before the window is
			// shown.
			this.DataContext = m_settings;

			// Build of list of obstacles that are always ignored by Path of Travel
			var obstacles = new System.Collections.Generic.List<Obstacle>();
			obstacles.Add(new Obstacle()
			{ Description = Properties.Resources.StringHiddenElements });
			obstacles.Add(new Obstacle()
			{ Description = Properties.Resources.StringDemolishedElements });
			obstacles.Add(new Obstacle()
			{ Description = Properties.Resources.StringUnderlayElements });
			// These rows are display text only and are never saved.
			icDefaultIgnoredObstacles.ItemsSource = obstacles;
		}
		#endregion // Constructors

		#region UI events
		/// <summary>
		/// The context-sensitive help has to be manually overwritten for 
		/// any ChildWindow. With this method current help is invoked.
		/// </summary>
		/// <returns>True - message has been handled.</returns>
		protected override bool OnContextHelp()
		{
			ContextualHelp ctxHelp =
				new ContextualHelp(ContextualHelpType.ContextId,
				"HDialog_RouteAnalysisSettings");
			ctxHelp.Launch();
			// Returning true marks the help request as handled.
			return true;
		}
		#endregion // UI events

		#region Data validation and exchange
		/// <summary>
		/// Displays an error message box using the revit task dialog. 
		/// </summary>
		/// <param name="errorMsg">The error message to display.</param>
		/// <param name="msgDetails">Details, to be placed in the details section of the dialog.</param>
		private void DisplayError(string errorMsg, string msgDetails)
		{
			TaskDialog taskDialog = new TaskDialog(RouteAnalysisUI.Properties.Resources.StringRevit);
			taskDialog.MainInstruction = errorMsg;
			taskDialog.TitleAutoPrefix = false;
			// With no details, the task dialog shows only the main instruction.
			if (!string.IsNullOrEmpty(msgDetails))
				taskDialog.MainContent = msgDetails;
			taskDialog.Show();
		}

		/// <summary>
		/// This method is called to query the bindings for any invalid data and, when there's a valid value,
		/// to update the bindings. 
		/// </summary>
		/// <returns>True if all data was valid, false otherwise.</returns>
		private bool DoDataExchange()
		{
			// Update source on each text box that has a binding to trigger validation
			// against any rules. This traverses also inside of main UI box.
			foreach (TextBox textBox in
				Autodesk.UI.Windows.WindowsUtils.FindVisualChildren<TextBox>(this))
			{
				BindingExpression bindingExpr =
				   textBox.GetBindingExpression(TextBox.TextProperty);
				if (null != bindingExpr)
				{
					// Don't catch any exceptions here, since we don't expect them to happen if our 
					// validation code is working properly.  If the value can't by parsed by the converter, it should have been caught
					// during validation or preempted by verification in the UI.
					bindingExpr.UpdateSource();
					// ValidatesOnExceptions turns a converter failure into this validation error
					// instead of an exception.
					if (bindingExpr.HasValidationError)
					{
						ValidationError validationError = bindingExpr.ValidationError;
						string msg = (string)validationError.ErrorContent;
						this.DisplayError(Properties.Resources.StringInvalidZoneSettings, msg);
						textBox.Focus();
						// Stops at the first invalid box. Boxes visited earlier have already
						// updated the binding object, but nothing reaches the document until
						// SaveChanges.
						return false;
					}
				}
			}
			// Finally, check main constraint - bottom has to be lower then top offset
			if (m_settings.AnalysisZoneTopOffset <= m_settings.AnalysisZoneBottomOffset)
			{
				this.DisplayError(Properties.Resources.StringInvalidZoneSettings,
				   Properties.Resources.StringInvalidZoneDetails);
				topOffsetTextBox.Focus();
				return false;
			}

			return true;
		}
		#endregion // Data validation and exchange

		#region Event handlers

		/// <summary>
		/// The Window's OK button event handler.
		/// </summary>
		/// <param name="sender">The object triggering the event.</param>
		/// <param name="e">Event parameters.</param>
		private void OK_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (!DoDataExchange())
					return;

				// Reached only when every box is valid and top is above bottom.
				m_settings.SaveChanges();

				this.Close();
			}

			// The application shouldn't continue to lose focus, etc.  Recover.
			catch (Autodesk.Revit.Exceptions.ApplicationException exAppl)
			{
				// The dialog stays open after a Revit error, so the user can correct the values or
				// cancel. Other exception types are not caught here.
				this.DisplayError(exAppl.Message, null);
			}
		}

		/// <summary>
		/// The Window's Cancel button event handler.
		/// </summary>
		/// <param name="sender">The object triggering the event.</param>
		/// <param name="e">Event parameters.</param>
		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			// The binding object's edits are dropped with the dialog, because SaveChanges is never
			// called.
			this.Close();
		}

		/// <summary>
		/// Eventhandler to toggle the checked state of an item with the spacebar.
		/// Note: There is weirdness with the ListView checkboxes, that assigning
		/// IsChecked = not IsChecked messes up the behavior. So IsChecked,
		/// along with any explicit selection is preserved.
		/// </summary>
		private void ListViewItem_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Space)
				return;

			var item = sender as ListViewItem;
			var control = FindListViewItemCheckbox(item);
			if (null == control)
				return;

			// Toggle the IsChecked state; an undetermined state becomes unchecked.
			var isChecked = control.IsChecked.HasValue ? !control.IsChecked.Value : false;

			// Focus will be on the original focused item, so we need
			// to re-focus on the item that the check actually happened
			// to avoid the box being checked and then un-checked.
			control.Focus();
			control.IsChecked = isChecked;

			// Marks the Space press as handled so the ListView does not act on it as well.
			e.Handled = true;
		}

		/// <summary>
		/// Finds the checkbox with the name "CategoryCheckControl" associated with
		/// a specific ListViewItem.
		/// </summary>
		/// <param name="item">The ListViewItem to search for named item.</param>
		/// <returns>CheckBox if found, null otherwise.</returns>
		private CheckBox FindListViewItemCheckbox(ListViewItem item)
		{
			if (null == item)
				return null;

			return FindControl<CheckBox>(item, "CategoryCheckControl");

		}

		/// <summary>
		/// Recursively steps through all DependencyObjects to find a Control
		/// with the corresponding name.
		/// </summary>
		/// <typeparam name="T">T a Control type to search on (e.g., CheckBox)</typeparam>
		/// <param name="root">DependencyObject to search childs in.</param>
		/// <param name="name">Name of the child being searched for</param>
		/// <returns></returns>
		private T FindControl<T>(DependencyObject root, string name)
				   where T : Control
		{
			if (null == root)
				return default(T);
			if (string.IsNullOrEmpty(name))
				return default(T);

			// The root is tested before its children, so the search is depth-first and returns the
			// first match.
			if (root is T)
			{
				T temp = (T)root;
				if (name.Equals(temp.Name))
					return temp;
			}

			int count = VisualTreeHelper.GetChildrenCount(root);
			for (int i = 0; i < count; i++)
			{
				var child = VisualTreeHelper.GetChild(root, i);
				T val = FindControl<T>(child as DependencyObject, name);
				if (null != val)
					return val;
			}
			return default(T);
		}

		/// <summary>
		/// Eventhandler to set all categories to be ignored.
		/// </summary>
		private void CheckAll_Click(object sender, RoutedEventArgs e)
		{
			// Rows refresh through each CategoryBinding's PropertyChanged. Categories is null when
			// no list could be built.
			if (m_settings?.Categories != null)
				m_settings.Categories.ForEach(
					catBinding => catBinding.IsIgnoredByPathOfTravel = true);
		}

		/// <summary>
		/// Eventhandler to set no categories are ignored.
		/// </summary>
		private void CheckNone_Click(object sender, RoutedEventArgs e)
		{
			if (m_settings?.Categories != null)
				m_settings.Categories.ForEach(
					catBinding => catBinding.IsIgnoredByPathOfTravel = false);
		}

		/// <summary>
		/// Eventhandler to propagate any checkbox click to any currently selected items.
		/// </summary>
		private void CategoryCheckControl_CheckChanged(object sender, RoutedEventArgs e)
		{
			// Ensure that it's really a checkbox!
			CheckBox checkBox = sender as CheckBox;
			if (null == checkBox)
				return;

			// SelectedItems includes the item that currently changed states. So, test
			// to make sure that the sender is currently in selected items - otherwise, 
			// another item triggers the state change.
			if (CategoryList.SelectedItems.Contains(checkBox.DataContext))
			{
				bool? isChecked = checkBox.IsChecked;
				// An indeterminate state is not copied to the selection.
				if (isChecked.HasValue)
				{
					// Update any selected items to match the state of the single item being selected.
					foreach (CategoryBinding category in CategoryList.SelectedItems)
						category.IsIgnoredByPathOfTravel = isChecked.Value;
				}
			}
		}

		private void OffsetTextBox_TextChanged(object sender, System.EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			BindingExpression bindingExpr = textBox.GetBindingExpression(TextBox.TextProperty);
			// Runs the converter to show errors while typing, without writing to the binding
			// object.
			if (null != bindingExpr)
				bindingExpr.ValidateWithoutUpdate();
		}
		#endregion // Event handlers
	}
}
