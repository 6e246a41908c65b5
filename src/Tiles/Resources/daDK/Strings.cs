/*
 * Danish strings picked for da-DK. Overriding five properties leaves WiFi and Bluetooth inherited
 * from the base class as "Wi-Fi" and "Bluetooth".
 */
namespace Tiles.Resources.daDK
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Flytilstand"; } }
        public override string Cellular         { get { return "Mobildata"; } }

        public override string Pin              { get { return  "fastgør til start"; } }
        public override string Location         { get { return  "Placering"; } }
        public override string Maps             { get { return  "Kort"; } }
    }
}
