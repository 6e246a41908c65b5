/*
 * Norwegian Bokmål strings picked for nb-NO. WiFi and Bluetooth are left to the base class's
 * English text.
 */
namespace Tiles.Resources.nbNO
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Flymodus"; } }
        public override string Cellular         { get { return "Mobil"; } }

        public override string Pin              { get { return  "fest til start"; } }
        public override string Location         { get { return  "Posisjon"; } }
        public override string Maps             { get { return  "Kart"; } }
    }
}
