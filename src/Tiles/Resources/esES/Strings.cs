/*
 * Spanish strings picked for es-ES. There are five overrides, and WiFi and Bluetooth are left to
 * the base class's "Wi-Fi" and "Bluetooth".
 */
namespace Tiles.Resources.esES
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Modo avión"; } }
        public override string Cellular         { get { return "Datos móviles"; } }

        public override string Pin              { get { return  "anclar a inicio"; } }
        public override string Location         { get { return "Ubicación"; } }
        public override string Maps             { get { return  "Mapas"; } }
    }
}
