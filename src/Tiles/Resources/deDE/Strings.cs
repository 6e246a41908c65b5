/*
 * German strings picked for de-DE. Unlike most cultures here it also overrides WiFi, so only
 * Bluetooth falls back to the base English text.
 */
namespace Tiles.Resources.deDE
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Flugzeugmodus"; } }
        public override string Cellular         { get { return "Mobilfunk"; } }

        public override string Pin              { get { return  "Auf Startseite"; } }
        public override string WiFi             { get { return "WLAN"; } }
        public override string Location         { get { return  "Ortung"; } }
        public override string Maps             { get { return  "Karten"; } }
    }
}
