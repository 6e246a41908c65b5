/*
 * Finnish strings picked for fi-FI. Six properties are overridden, WiFi among them as "WLAN", so
 * only Bluetooth keeps the base English value.
 */
namespace Tiles.Resources.fiFI
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Lentotila"; } }
        public override string Cellular         { get { return "Matkapuhelinverkko"; } }

        public override string Pin              { get { return  "kiinnitä aloitusnäyttöön"; } }
        public override string WiFi             { get { return "WLAN"; } }
        public override string Location         { get { return  "Sijainti"; } }
        public override string Maps             { get { return  "Kartat"; } }
    }
}
