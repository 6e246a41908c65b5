/*
 * English defaults, returned as they are for cultures CreateInstance does not list. Every property
 * is virtual, so each culture class overrides only what it translates, and no culture class here
 * overrides Bluetooth.
 */
namespace Tiles.Resources
{
    
    public class Strings
    {
        public virtual string AirplaneMode      { get { return  "Airplane mode"; } }
        public virtual string WiFi              { get { return  "Wi-Fi"; } }
        public virtual string Cellular          { get { return  "Cellular"; } }
        public virtual string Bluetooth         { get { return  "Bluetooth"; } }
        public virtual string Location          { get { return  "Location"; } }
        public virtual string Maps              { get { return  "Maps"; } }
        public virtual string Pin               { get { return  "pin to start"; } }
    }
}
