using System;
using System.Collections.Generic;
using LorroMex.Helper;

namespace LorroMex.Layout.Example
{
    /// <summary>
    /// Lays out a number of 100 x 80 objects with a border of 10 in a field.
    /// Usage: [number of objects] [field width] [field height], by default 7 500 300.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Prints the layout, and FitSize and ResizeInRect of one object in the field.
        /// </summary>
        public static void Main(string[] args)
        {
            int numObjects = args.Length > 0 ? int.Parse(args[0]) : 7;
            FmSize fieldSize = new FmSize(args.Length > 1 ? int.Parse(args[1]) : 500, args.Length > 2 ? int.Parse(args[2]) : 300);
            FmSize initialObjectSize = new FmSize(100, 80);
            int borderWidth = 10;

            int numRows = FmRowColLayout.ComputeOptimizedNumRows(initialObjectSize, fieldSize, numObjects, borderWidth);
            FmSize objectSize = FmRowColLayout.ComputeObjektSize(initialObjectSize, fieldSize, numObjects, numRows, borderWidth);
            Console.WriteLine($"rows: {numRows}, object size: {objectSize.Width} x {objectSize.Height}");

            var objects = new List<IFmLayoutObject>();
            for (int i = 0; i < numObjects; i++)
            {
                objects.Add(new LayoutObject());
            }
            FmRowColLayout.SetObjectPositions(objects, objectSize, fieldSize, numRows, borderWidth);
            for (int i = 0; i < objects.Count; i++)
            {
                IFmLayoutData data = objects[i].LayoutData;
                Console.WriteLine($"object {i}: left {data.Left}, top {data.Top}, width {data.Width}, height {data.Height}");
            }

            FmSize fitted = FmScaling.FitSize(initialObjectSize, fieldSize, borderWidth, true);
            Console.WriteLine($"FitSize in the field: {fitted.Width} x {fitted.Height}");
            FmRectangle bounds = FmScaling.ResizeInRect(initialObjectSize, FmSize.Empty, FmSize.Empty, new FmRectangle(0, 0, fieldSize.Width, fieldSize.Height), true, 10, 10);
            Console.WriteLine($"ResizeInRect with 10% borders: left {bounds.Left}, top {bounds.Top}, width {bounds.Width}, height {bounds.Height}");
        }
    }
}
