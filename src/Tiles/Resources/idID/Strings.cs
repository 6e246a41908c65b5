/*
 * Indonesian strings picked for id-ID. The five overrides leave WiFi and Bluetooth to the base
 * class.
 */
namespace Tiles.Resources.idID
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Modus pesawat"; } }
        public override string Cellular         { get { return "Seluler"; } }

        public override string Pin              { get { return  "sematkan ke mulai"; } }
        public override string Location         { get { return  "Lokasi"; } }
        public override string Maps             { get { return  "Peta"; } }
    }
}
