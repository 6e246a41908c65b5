/*
 * French strings picked for fr-FR. There are five overrides, while WiFi and Bluetooth come
 * unchanged from the base class.
 */
namespace Tiles.Resources.frFR
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Mode avion"; } }
        public override string Cellular         { get { return "Réseau mobile"; } }

        public override string Pin              { get { return  "épingler sur l'écran d'accueil"; } }
        public override string Location         { get { return  "Localisation"; } }
        public override string Maps             { get { return  "Cartes"; } }
    }
}
