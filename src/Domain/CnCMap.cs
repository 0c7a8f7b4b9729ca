/*
 * Holds one map file as 64 x 64 cells. PC .bin and N64 .map files share the layout: two bytes a
 * cell, high byte first, so every map file is 8192 bytes.
 */
using System;
using System.IO;

namespace CnC64MapConverter.Domain
{
    public class CnCMap
    {
        private const int MAPCELLS = 64 * 64;

        public CnCMapCell[] Cells { get; private set; }

        /// <summary>
        /// Reads a map file into cells
        /// </summary>
        /// <param name="filename">The path to the .bin or .map file</param>
        public CnCMap(string filename)
        {
            byte[] data = File.ReadAllBytes(filename);
            if (data.Length != MAPCELLS * 2)
            {
                throw new ArgumentException("file size must be " + (MAPCELLS * 2) + " bytes!");
            }
            Cells = new CnCMapCell[MAPCELLS];
            for (int c = 0; c < MAPCELLS; c++)
            {
                Cells[c] = new CnCMapCell(data[c * 2], data[c * 2 + 1]);
            }
        }

        public CnCMapCell this[int index]
        {
            get { return Cells[index]; }
            set { Cells[index] = value; }
        }

        /// <summary>
        /// Writes the cells to file in the layout they were read from
        /// </summary>
        public void WriteToFile(string filename)
        {
            using (FileStream fs = File.Create(filename))
            {
                foreach (CnCMapCell cell in Cells)
                {
                    fs.WriteByte(cell.HighByte);
                    fs.WriteByte(cell.LowByte);
                }
            }
        }
    }
}
