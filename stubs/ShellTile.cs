// Stand-in for the Windows Phone API's ShellTile, ShellTileData and StandardTileData, which these
// machines don't have: the tiles pinned to the Start screen, kept in memory.
using System;
using System.Collections.Generic;

namespace Microsoft.Phone.Shell
{
    public abstract class ShellTileData
    {
        public string Title { get; set; }
    }

    public class StandardTileData : ShellTileData
    {
    }

    public sealed class ShellTile
    {
        private static readonly List<ShellTile> activeTiles = new List<ShellTile>();

        private ShellTile(Uri navigationUri, ShellTileData data)
        {
            NavigationUri = navigationUri;
            Data = data;
        }

        public static IEnumerable<ShellTile> ActiveTiles
        {
            get { return activeTiles; }
        }

        public Uri NavigationUri { get; private set; }

        /// <summary>
        /// What the pinned tile shows now.
        /// </summary>
        public ShellTileData Data { get; private set; }

        public static void Create(Uri navigationUri, ShellTileData initialData, bool supportsWideTile)
        {
            activeTiles.Add(new ShellTile(navigationUri, initialData));
        }

        public void Update(ShellTileData data)
        {
            Data = data;
        }
    }
}
