/*
 * Edits the title of one tile type, chosen by the "tile" query parameter, and reads and writes it
 * through TileTitles. On arrival the text box shows the stored title and the header shows the
 * "page" parameter. When this page starts a navigation, it plays a forward or backward storyboard.
 * Save stays disabled until the text is non-blank and changed, Reset restores the default, and
 * Save, Reset and Cancel all navigate back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Threading;

using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

using Tiles;

namespace Settings
{
	public partial class TitlePage : PhoneApplicationPage
	{
		/// <summary>
		/// Set in the constructor so OnNavigatedTo can measure how long the page has existed.
		/// </summary>
		DateTime _creationTime;

		Tiles.TileType _type;
		ApplicationBarIconButton _save;
		ApplicationBarIconButton _cancel;

		public TitlePage()
		{
			this._creationTime = DateTime.Now;

			InitializeComponent();
			InitializeApplicatoinBar();
		}

		private void InitializeApplicatoinBar()
		{
			_save = new ApplicationBarIconButton(new Uri("/Images/appbar.save.png", UriKind.Relative));
			_save.Text = AppResources.Save;
			// Starts disabled, and TitleTextBox_TextChanged enables it once the text holds a real
			// change.
			_save.IsEnabled = false;
			_save.Click += SaveButton_Click;

			_cancel = new ApplicationBarIconButton(new Uri("/Images/appbar.cancel.png", UriKind.Relative));
			_cancel.Text = AppResources.Cancel;
			_cancel.IsEnabled = true;
			_cancel.Click += CancelButton_Click;

			ApplicationBar.Buttons.Add(_save);
			ApplicationBar.Buttons.Add(_cancel);
		}

		protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
		{
			if (e.IsNavigationInitiator) {
				var ts = DateTime.Now - _creationTime;
				// For example, 120 ms after construction the UI thread sleeps 180 ms before the
				// entrance storyboard begins.
				if (ts.TotalMilliseconds < 300) {
					// The life time of this page is too short.
					Thread.Sleep(TimeSpan.FromMilliseconds(300 - ts.TotalMilliseconds));
				}

				switch (e.NavigationMode) {
				case System.Windows.Navigation.NavigationMode.New:
					NavigationInForward.Begin();
					break;
				case System.Windows.Navigation.NavigationMode.Back:
					NavigationInBackward.Begin();
					break;
				}
			}

			// The "tile" and "page" keys are both read with the indexer, so a query that lacks
			// either one throws.
			_type = TileTitles.GetTileType(NavigationContext.QueryString["tile"]);
			TitleTextBox.Text = TileTitles.GetTitle(_type);

			PageTitle.Text = NavigationContext.QueryString["page"];

			ResetButton.IsEnabled = TitleTextBox.Text != TileTitles.GetDefaultTitle(_type);

			base.OnNavigatedTo(e);
		}

		protected override void OnNavigatingFrom(System.Windows.Navigation.NavigatingCancelEventArgs e)
		{
			if (e.IsNavigationInitiator) {
				switch (e.NavigationMode) {
				case System.Windows.Navigation.NavigationMode.New:
					NavigationOutForward.Begin();
					break;
				case System.Windows.Navigation.NavigationMode.Back:
					NavigationOutBackward.Begin();
					break;
				}
			}

			base.OnNavigatingFrom(e);
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			TileTitles.SetTitle(_type, TitleTextBox.Text);
			NavigationService.GoBack();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			NavigationService.GoBack();
		}
		private void Page_Loaded(object sender, RoutedEventArgs e)
		{
			TitleTextBox.Focus();
			TitleTextBox.SelectAll();
		}
		private void TitleTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Retyping the stored title or clearing the box disables Save again.
			_save.IsEnabled = !string.IsNullOrWhiteSpace(TitleTextBox.Text) && TitleTextBox.Text != TileTitles.GetTitle(_type);
			ResetButton.IsEnabled = TitleTextBox.Text != TileTitles.GetDefaultTitle(_type);
		}
		private void ResetButton_Click(object sender, RoutedEventArgs e)
		{
			TitleTextBox.Text = TileTitles.GetDefaultTitle(_type);
			// Stores the default at once and leaves, so no Save is needed.
			TileTitles.SetDefaultTitle(_type);
			NavigationService.GoBack();
		}
	}
}
