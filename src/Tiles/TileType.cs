/*
 * Lists the six tiles; SettingsPage loops from AirplaneMode to Maps.
 */
namespace Tiles
{
    public enum TileType
    {
        AirplaneMode,
        WiFi,
        Bluetooth,
        Cellular,
        Location,
        Maps
    }
}
