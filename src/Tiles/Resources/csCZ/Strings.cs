/*
 * Czech strings picked for cs-CZ. Five properties are overridden, so WiFi and Bluetooth fall back
 * to the base English "Wi-Fi" and "Bluetooth".
 */
namespace Tiles.Resources.csCZ
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Režim v letadle"; } }
        public override string Cellular         { get { return "Mobilní sít"; } }

        public override string Pin              { get { return  "připnout na úvodní obrazovku"; } }
        public override string Location         { get { return  "Poloha"; } }
        public override string Maps             { get { return  "Mapy"; } }
    }
}
