/*
 * Polish strings picked for pl-PL. WiFi and Bluetooth are not overridden and keep the base English
 * text.
 */
namespace Tiles.Resources.plPL
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Tryb samolotowy"; } }
        public override string Cellular         { get { return "Sieć komórkowa"; } }

        public override string Pin              { get { return  "przypnij do ekranu startowego"; } }
        public override string Location         { get { return  "Lokalizacja"; } }
        public override string Maps             { get { return  "Mapy"; } }
    }
}
