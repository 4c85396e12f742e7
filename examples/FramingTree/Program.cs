using System;
using System.Linq;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Forms;

namespace FramingTree
{
    /// <summary>
    /// Prints the framing settings tree for a wall, a floor and a roof host: each node's caption,
    /// whether it is shown, and its preview image key.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var nodes = typeof(TreeNodesInfoVM).GetProperties().Where(p => p.PropertyType == typeof(TreeNodeInfoVM)).ToList();
            foreach (var host in new[] { FrameHostType.WallFrame, FrameHostType.FloorFrame, FrameHostType.RoofFrame })
            {
                GLOBAL_STATE.HostType = host;
                var tree = new TreeNodesInfoVM(host);
                Console.WriteLine($"{host} settings tree:");
                foreach (var property in nodes)
                {
                    var node = (TreeNodeInfoVM)property.GetValue(tree);
                    Console.WriteLine($"  {(node.IsVisible ? "shown " : "hidden")}  {node.DisplayName,-36} preview: {node.PreviewResourceImage}");
                }
                Console.WriteLine();
            }
        }
    }
}
