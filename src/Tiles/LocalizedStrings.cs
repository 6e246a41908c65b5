/*
 * Picks a translated string set for the current UI culture and exposes its strings as static
 * properties. The first read of any property builds, through CreateInstance, one Strings object
 * chosen by exact match on CultureInfo.CurrentUICulture.Name, and every later read reuses it. Each
 * culture subclass overrides only the strings it translates, so anything it leaves out falls
 * through to the base class's English text.
 */
using System;
using System.Globalization;
using System.Resources;
using Tiles.Resources;
using Tiles.Resources.csCZ;
using Tiles.Resources.daDK;
using Tiles.Resources.deDE;
using Tiles.Resources.enGB;
using Tiles.Resources.esES;
using Tiles.Resources.fiFI;
using Tiles.Resources.frFR;
using Tiles.Resources.huHU;
using Tiles.Resources.idID;
using Tiles.Resources.itIT;
using Tiles.Resources.msMY;
using Tiles.Resources.nbNO;
using Tiles.Resources.nlNL;
using Tiles.Resources.plPL;
using Tiles.Resources.ptBR;
using Tiles.Resources.ptPT;
using Tiles.Resources.ruRU;
using Tiles.Resources.svSE;

namespace Tiles
{
    public class LocalizedStrings
    {
        private static Tiles.Resources.Strings strings = null;
        /// <summary>
        /// Created lazily on first read. The chosen object is kept, so a UI culture change after
        /// that point does not switch the language.
        /// </summary>
        private static Tiles.Resources.Strings Strings
        {
            get 
            { 
                if (strings == null)
                {
                    CreateInstance();
                }
                return strings; 
            }
        }

        public static string AirplaneMode { get { return Strings.AirplaneMode; } }
        public static string WiFi { get { return Strings.WiFi; } }
        public static string Cellular { get { return Strings.Cellular; } }
        public static string Bluetooth { get { return Strings.Bluetooth; } }
        public static string Location { get { return Strings.Location; } }
        public static string Maps { get { return Strings.Maps; } }
        /// <summary>
        /// Backed by Strings.Pin; the two names differ.
        /// </summary>
        public static string PinToStart { get { return Strings.Pin; } } 

        /// <summary>
        /// Fills the static field instead of returning a value, so it is only reached through the
        /// Strings getter, which then returns that field.
        /// </summary>
        private static void CreateInstance()
        {
            String currentCultureName = CultureInfo.CurrentUICulture.Name;
            // Matches the full culture name, language plus region. "pt-BR" and "pt-PT" get
            // separate translations, while "de-AT" or a neutral "de" reach the default branch and
            // show English.
            switch(currentCultureName)
            {
                case "cs-CZ":
                    strings = new Tiles.Resources.csCZ.Strings();
                    break;
                case "da-DK":
                    strings = new Tiles.Resources.daDK.Strings();
                    break;
                case "de-DE":
                    strings = new Tiles.Resources.deDE.Strings();
                    break;
                // British English differs only in wording, e.g. "Flight mode" for AirplaneMode.
                case "en-GB":
                    strings = new Tiles.Resources.enGB.Strings();
                    break;
                case "es-ES":
                    strings = new Tiles.Resources.esES.Strings();
                    break;
                case "fi-FI":
                    strings = new Tiles.Resources.fiFI.Strings();
                    break;
                case "fr-FR":
                    strings = new Tiles.Resources.frFR.Strings();
                    break;
                case "hu-HU":
                    strings = new Tiles.Resources.huHU.Strings();
                    break;
                case "id-ID":
                    strings = new Tiles.Resources.idID.Strings();
                    break;
                case "it-IT":
                    strings = new Tiles.Resources.itIT.Strings();
                    break;
                case "ms-MY":
                    strings = new Tiles.Resources.msMY.Strings();
                    break;
                case "nb-NO":
                    strings = new Tiles.Resources.nbNO.Strings();
                    break;
                case "nl-NL":
                    strings = new Tiles.Resources.nlNL.Strings();
                    break;
                case "pl-PL":
                    strings = new Tiles.Resources.plPL.Strings();
                    break;
                case "pt-BR":
                    strings = new Tiles.Resources.ptBR.Strings();
                    break;
                case "pt-PT":
                    strings = new Tiles.Resources.ptPT.Strings();
                    break;
                case "ru-RU":
                    strings = new Tiles.Resources.ruRU.Strings();
                    break;
                case "sv-SE":
                    strings = new Tiles.Resources.svSE.Strings();
                    break;

                // en-US and every unlisted culture get the base class's English strings.
                default:
                    strings = new Tiles.Resources.Strings();
                    break;
            }
        }
    }
}
