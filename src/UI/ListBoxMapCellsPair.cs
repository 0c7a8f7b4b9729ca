/*
 * Provides a list item that pairs an N64 cell value with its PC cell value and shows them as two
 * four-digit hex numbers. Items are ordered by N64 value, or by PC value first when the item's own
 * flag is set. Two pairs are equal only when both values match.
 */
using System;
using System.Collections.Generic;
using CnC64MapConverter.Domain;
using System.Windows.Forms;
using CnC64MapConverter.Domain.Constants;

namespace CnC64MapConverter.UI
{
    /// <summary>
    /// List item holding a pair of N64 and PC map cell values, sortable by N64 value or by PC value.
    /// </summary>
	public class ListBoxMapCellsPair : IComparable<ListBoxMapCellsPair>, IComparable
    {
        public int N64Value;
        public int PCValue;
        public bool SortByPC;
        public ListBoxMapCellsPair(int n64Value, int pcValue, bool sortByPC)
        {
            N64Value = n64Value;
            PCValue = pcValue;
            SortByPC = sortByPC;
        }
        public override string ToString()
        {
            // For example, N64 16 and PC 255 display as 0010 - 00FF.
            return N64Value.ToString("X4") + " - " + PCValue.ToString("X4");
        }
        public int CompareTo(ListBoxMapCellsPair other)
        {
            // The flag of the item doing the comparison decides the order. Ties on PC value fall
            // back to N64 value, so with PC ordering (0002, 0100) sorts before (0001, 0200).
            if (SortByPC)
            {
                int c = PCValue.CompareTo(other.PCValue);
                if (c != 0)
                {
                    return c;
                }
            }
            return N64Value.CompareTo(other.N64Value);
        }
        public int CompareTo(object obj)
        {
            if (obj is ListBoxMapCellsPair)
            {
                return this.CompareTo((ListBoxMapCellsPair)obj);
            }
            if (SortByPC)
            {
                int c = PCValue.CompareTo(obj);
                if (c != 0)
                {
                    return c;
                }
            }
            return N64Value.CompareTo(obj);
        }
        public override bool Equals(object obj)
        {
            ListBoxMapCellsPair other = obj as ListBoxMapCellsPair;
            if (other == null)
            {
                return false;
            }
            return other.N64Value == N64Value && other.PCValue == PCValue;
        }
        public override int GetHashCode()
        {
            // Packs the four bytes into one int, so every pair of values up to FFFF gets its own
            // hash, consistent with Equals. Larger values make the CnCMapCell constructor throw.
            CnCMapCell N64 = new CnCMapCell(N64Value);
            CnCMapCell PC = new CnCMapCell(PCValue);
            byte[] both = new byte[] { N64.HighByte, N64.LowByte, PC.HighByte, PC.LowByte };
            return BitConverter.ToInt32(both, 0);
        }
    }


}
