/*
 * British English for en-GB. Only AirplaneMode, Cellular and WiFi differ; the other four
 * properties keep the base text.
 */
namespace Tiles.Resources.enGB
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Flight mode"; } }
        public override string Cellular         { get { return "Mobile network"; } }
        public override string WiFi             { get { return "WiFi"; } }
    }
}
