/*
 * Exposes one static AppResources instance through an instance property, so every
 * LocalizedResources object returns that same shared object.
 */
using System.Resources;
using System.Windows;
using Tiles.Resources;

namespace Tiles
{
 
    public class LocalizedResources
    {
        private static AppResources localizedResources = new AppResources();

        public LocalizedResources() { }

        public AppResources AppResources
        {
            get { return localizedResources; }
        }
    }
}
