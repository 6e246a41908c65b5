/*
 * Malay strings picked for ms-MY. There are five overrides, with WiFi and Bluetooth inherited from
 * the base class.
 */
namespace Tiles.Resources.msMY
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Mod pesawat"; } }
        public override string Cellular         { get { return "Selular"; } }

        public override string Pin              { get { return  "pin ke mula"; } }
        public override string Location         { get { return  "Lokasi"; } }
        public override string Maps             { get { return  "Peta"; } }
    }
}
