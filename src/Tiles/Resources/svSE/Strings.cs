/*
 * Swedish strings picked for sv-SE. Six properties are overridden, WiFi included, so only
 * Bluetooth keeps the base English value.
 */
namespace Tiles.Resources.svSE
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Flygplansläge"; } }
        public override string Cellular         { get { return "Mobilnät"; } }
        public override string Pin              { get { return  "fäst på startsidan"; } }
        public override string WiFi             { get { return "Trådlöst nätverk"; } }
        public override string Location         { get { return  "Position"; } }
        public override string Maps             { get { return  "Kartor"; } }
    }
}
