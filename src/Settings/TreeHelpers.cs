/*
 * Extension methods that walk upward through the visual tree from a framework element.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Settings
{
	static class TreeHelpers
	{
		public static IEnumerable<FrameworkElement> GetVisualAncestors(this FrameworkElement node)
		{
			for (var parent = node.GetVisualParent(); parent != null; parent = parent.GetVisualParent())
				yield return parent;
		}

		public static FrameworkElement GetVisualParent(this FrameworkElement node)
		{
			// A parent that isn't a FrameworkElement becomes null, which ends the ancestor walk.
			return VisualTreeHelper.GetParent(node) as FrameworkElement;
		}
	}
}
