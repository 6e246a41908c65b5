/*
 * Dutch strings picked for nl-NL. Five properties are overridden, and WiFi and Bluetooth fall back
 * to the base class.
 */
namespace Tiles.Resources.nlNL
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Vliegtuigstand"; } }
        public override string Cellular         { get { return "Mobiel netwerk"; } }

        public override string Pin              { get { return  "aan startscherm vastmaken"; } }
        public override string Location         { get { return  "Locatie"; } }
        public override string Maps             { get { return  "Kaarten"; } }
    }
}
