/*
 * Lists each tile with its current title and opens TitlePage for the tapped one, passing its type
 * name and escaped default title in the query.
 */
using System;
using System.Windows.Controls;

using Microsoft.Phone.Controls;

using Tiles;

namespace Settings
{
	public partial class SettingsPage : PhoneApplicationPage
	{
		public SettingsPage()
		{
			InitializeComponent();
		}

		protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
		{
			// Read the titles again, so that a rename or a reset in TitlePage shows on coming back.
			TilesList.Items.Clear();
			// Covers all six values only because AirplaneMode and Maps are the first and last
			// TileType members.
			for (var type = TileType.AirplaneMode; type <= TileType.Maps; type++)
				TilesList.Items.Add(new ListBoxItem { Content = TileTitles.GetTitle(type), Tag = type });

			base.OnNavigatedTo(e);
		}

		private void TilesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var item = TilesList.SelectedItem as ListBoxItem;
			// Null when no item is selected.
			if (item == null)
				return;

			var type = (TileType)item.Tag;
			NavigationService.Navigate(new Uri("/Settings;component/TitlePage.xaml?tile=" + type + "&page=" + Uri.EscapeDataString(TileTitles.GetDefaultTitle(type)), UriKind.Relative));
		}
	}
}
