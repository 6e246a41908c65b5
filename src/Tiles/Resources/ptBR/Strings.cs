/*
 * Brazilian Portuguese strings, chosen only for pt-BR, since pt-PT has its own class. WiFi and
 * Bluetooth come from the base class.
 */
namespace Tiles.Resources.ptBR
{
    public class Strings : Tiles.Resources.Strings
    {
        public override string AirplaneMode     { get { return  "Modo avião"; } }
        public override string Cellular         { get { return "Rede celular"; } }

        public override string Pin              { get { return  "fixar na tela inicial"; } }
        public override string Location         { get { return  "Localização"; } }
        public override string Maps             { get { return  "Mapas"; } }
    }
}
