/*
 * Hungarian strings picked for hu-HU. WiFi and Bluetooth are not overridden and show the base
 * class's English text.
 */
namespace Tiles.Resources.huHU
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Repülési üzemmód"; } }
        public override string Cellular         { get { return "Mobil adatátvitel"; } }

        public override string Pin              { get { return  "kitűzés a kezdőképernyőre"; } }
        public override string Location         { get { return  "Tartózkodási hely"; } }
        public override string Maps             { get { return  "Térképek"; } }
    }
}
