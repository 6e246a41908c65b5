/*
 * Russian strings picked for ru-RU. There are five overrides, while WiFi and Bluetooth stay as the
 * base class's English text.
 */
namespace Tiles.Resources.ruRU
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "В самолете"; } }
        public override string Cellular         { get { return "Передача данных"; } }

        public override string Pin              { get { return  "на рабочий стол"; } }
        public override string Location         { get { return  "Местоположение"; } }
        public override string Maps             { get { return  "Карты"; } }
    }
}
