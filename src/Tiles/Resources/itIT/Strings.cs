/*
 * Italian strings picked for it-IT. WiFi and Bluetooth are inherited unchanged from the base
 * class.
 */
namespace Tiles.Resources.itIT
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Modalità aereo"; } }
        public override string Cellular         { get { return "Rete cellulare"; } }

        public override string Pin              { get { return  "aggiungi a start"; } }
        public override string Location         { get { return  "Posizione"; } }
        public override string Maps             { get { return  "Mappe"; } }
    }
}
