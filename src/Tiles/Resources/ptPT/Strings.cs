/*
 * European Portuguese strings, chosen only for pt-PT. WiFi and Bluetooth are inherited from the
 * base class.
 */
namespace Tiles.Resources.ptPT
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Modo de avião"; } }
        public override string Cellular         { get { return "Rede móvel"; } }

        public override string Pin              { get { return  "afixar ao início"; } }
        public override string Location         { get { return  "Localização"; } }
        public override string Maps             { get { return  "Mapas"; } }
    }
}
