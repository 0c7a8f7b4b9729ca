/*
 * Keeps one shared controller that holds a loaded pair of maps (PC .bin and N64 .map), learns an
 * N64-to-PC cell mapping from them, and converts map files with that mapping. Every map load
 * resets the empty-space check. ScanMaps needs both maps and a passing ClearSpaceCompare before it
 * adds cell pairs to the scan dictionary, which keeps growing until ResetScan or LoadScan. The
 * scan can be edited by key, saved and reloaded as four-byte records, and inverted for PC-to-N64
 * conversion. Warnings go through the UI object given to SetUI.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using CnC64MapConverter.Domain.Constants;

namespace CnC64MapConverter.Domain
{
    public class DomainController
    {
        /// <summary>
        /// Single shared instance, created on first call to Instance(). The constructor is
        /// protected, so code outside the class hierarchy has to go through Instance().
        /// </summary>
        private static DomainController m_Instance;

        #region Private Variables

        private string m_AppPath;
        private CnCMap m_BinFileMap;
        private CnCMap m_MapFileMap;
        /// <summary>
        /// Result of the last ClearSpaceCompare. Every map load sets it back to false, so ScanMaps
        /// rechecks against the newly loaded maps.
        /// </summary>
        private bool m_ClearSpaceOK;
        private bool m_Init = true;
        private UI m_UserInterface;
        /// <summary>
        /// Scan result, keyed by N64 cell value with the PC cell as value. It survives across scans
        /// and map loads. Only ResetScan, LoadScan and ChangeScanValue remove entries.
        /// </summary>
        private Dictionary<int, CnCMapCell> m_N64MapValues;

        #endregion

        #region Constructors

        protected DomainController()
        {
            m_Init = true;
            m_UserInterface = null;
            m_AppPath = ProgramConstants.appPath;
            m_N64MapValues = new Dictionary<int, CnCMapCell>();
        }

        //Get the instance of the Controller class
        public static DomainController Instance()
        {
            if (m_Instance == null)
                m_Instance = new DomainController();

            return m_Instance;
        }
        public static bool HasInstance()
        {
            return !(m_Instance == null);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Loads a Westwood binary file (.bin) and an N64 .map file
        /// </summary>
        /// <param name="filenameBin">The path to the existing file</param>
        /// <param name="filenameMap">The path to the .map file</param>
        public void ReadMaps(string filenameBin, string filenameMap)
        {
            // The flag is cleared before loading and recomputed only once both maps are present.
            m_ClearSpaceOK = false;
            m_BinFileMap = new CnCMap(filenameBin);
            m_MapFileMap = new CnCMap(filenameMap);
            if (MapsLoaded())
            {
                ClearSpaceCompare();
            }
        }
        /// <summary>
        /// Loads a Westwood binary file (.bin)
        /// </summary>
        /// <param name="filename">The path to the existing file</param>
        public void ReadPCMap(string filename)
        {
            m_ClearSpaceOK = false;
            m_BinFileMap = new CnCMap(filename);
        }
        /// <summary>
        /// Loads an N64 .map file
        /// </summary>
        /// <param name="filename">The path to the .map file</param>
        public void ReadN64Map(string filename)
        {
            m_ClearSpaceOK = false;
            m_MapFileMap = new CnCMap(filename);
        }
        public bool MapsLoaded()
        {
            return m_BinFileMap != null && m_MapFileMap != null;
        }
        /// <summary>
        /// Checks whether empty space (FF00) on the bin side matches empty space (FFFF) on the N64 side where maps overlap
        /// </summary>
        public bool ClearSpaceCompare()
        {
            // Throws instead of returning false, so callers must load both maps first. The flag is
            // cleared before the throw.
            if (!MapsLoaded())
            {
                m_ClearSpaceOK = false;
                throw new ApplicationException("Not all of the required maps are loaded!");
            }
            m_ClearSpaceOK = true;
            // Checks the first 4096 cells of both maps. A mismatch in either direction fails: PC
            // FF00 against N64 1234, or N64 FFFF against PC 0012, stops the loop and leaves the
            // flag false.
            for (int c = 0; c < 4096; c++)
            {
                if (m_BinFileMap[c].Value == 0xFF00 && m_MapFileMap[c].Value != 0xFFFF ||
                    m_MapFileMap[c].Value == 0xFFFF && m_BinFileMap[c].Value != 0xFF00)
                {
                    m_ClearSpaceOK = false;
                    break;
                }
            }
            return m_ClearSpaceOK;
        }
        public bool IsClearSpaceOK()
        {
            return m_ClearSpaceOK;
        }
        /// <summary>
        /// Scans loaded maps, creating a dictionary of N64 keys and PC values.
        /// One key can only have ONE value, if a key already exists, the new value and the old value are compared
        /// If the value does not match, the scan will fail and return false
        /// If the value does match, the scanning will continue
        /// </summary>
        /// <returns>True if scanning succeeded, false if it failed</returns>
        public bool ScanMaps()
        {
            if (m_BinFileMap == null || m_MapFileMap == null)
            {
                return false;
            }
            // Reuses an earlier passing comparison, otherwise runs it now. It cannot throw here,
            // because both maps were checked just above.
            if (!m_ClearSpaceOK && !ClearSpaceCompare())
            {
                return false;
            }
            bool r = true;
            for (int c = 0; c < 4096; c++)
            {
                int key = m_MapFileMap[c].Value;
                CnCMapCell value = m_BinFileMap[c];
                // N64 empty cells (FFFF) are skipped, so the empty-space pair is never stored as a
                // mapping.
                if (key != 0xFFFF)
                {
                    if (m_N64MapValues.ContainsKey(key))
                    {
                        // A conflicting PC value for a known N64 key keeps the first value and
                        // makes the result false, but the loop goes on so other cells are still
                        // recorded. For example, N64 0102 seen with PC 0A03 and then with 0A04
                        // keeps 0A03 and returns false.
                        if (!m_N64MapValues[key].Equals(value))
                        {
                            r = false;
                        }
                    }
                    else
                    {
                        m_N64MapValues.Add(key, value);
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Removes the scan dictionary from memory
        /// </summary>
        public void ResetScan()
        {
            m_N64MapValues = new Dictionary<int, CnCMapCell>();
        }
        /// <summary>
        /// Gets whether the dictionary contains any entries
        /// </summary>
        public bool HasScan()
        {
            return m_N64MapValues.Count > 0;
        }
        public Dictionary<int, CnCMapCell> GetScanInfo(bool sortBySecond)
        {
            // Builds a new dictionary of new cell objects, so callers can change the returned
            // cells' bytes without touching the scan.
            Dictionary<int, CnCMapCell> r = new Dictionary<int, CnCMapCell>();
            foreach (int key in m_N64MapValues.Keys)
            {
                r.Add(key, new CnCMapCell(m_N64MapValues[key].Value));
            }
            return r;
        }
        /// <summary>
        /// Returns the N64 map key for the specified list index. (The list is sorted by key value)
        /// 
        /// May return -1 when no scan is present or the list index is invalid
        /// </summary>
        /// <param name="listIndex">The index position in the list</param>
        /// <returns>The N64 map key</returns>
        public int GetScanKey(int listIndex)
        {
            List<int> keys = new List<int>(m_N64MapValues.Keys);
            // Keys are sorted on every call so the index follows ascending order. With keys 0102
            // and 0001, index 0 returns 0001, and index 2 returns -1.
            keys.Sort();
            if (listIndex >= 0 && listIndex < keys.Count)
            {
                return keys[listIndex];
            }
            return -1;
        }
        public byte[] GetScanValue(int scanKey)
        {
            CnCMapCell cell;
            if (m_N64MapValues.TryGetValue(scanKey, out cell))
            {
                // Bytes come back high byte first, the same order the scan file uses.
                return new byte[] { cell.HighByte, cell.LowByte };
            }
            return null;
        }
        /// <summary>
        /// Sets the PC value for the specified N64 key
        /// Replaces the key as well if different from old key
        /// </summary>
        public void ChangeScanValue(int oldKeyValue, int newKeyValue, byte highByte, byte lowByte)
        {
            //Removing old value and adding new instead of replacing present value
            CnCMapCell c = new CnCMapCell(highByte, lowByte);
            // Removing the old key moves the mapping to the new key. Removing the new key lets Add
            // replace an existing entry instead of throwing. For example, changing 0010 to 0020
            // when 0020 is already mapped drops the 0010 entry and gives 0020 the new bytes.
            if (newKeyValue != oldKeyValue)
                m_N64MapValues.Remove(oldKeyValue);
            m_N64MapValues.Remove(newKeyValue);
            m_N64MapValues.Add(newKeyValue, c);
        }
        /// <summary>
        /// Loads scan results from file
        /// </summary>
        public void LoadScan(string filename)
        {
            // The scan is cleared before reading, so a file that fails the size check or holds
            // duplicate keys leaves the scan empty.
            m_N64MapValues.Clear();
            Dictionary<int, CnCMapCell> reverseMapping = new Dictionary<int, CnCMapCell>();
            using (FileStream fs = File.OpenRead(filename))
            {
                // Each record is four bytes: the N64 key's high and low byte, then the PC value's
                // high and low byte, which is the layout SaveScan writes. A 6-byte file gives 1
                // record, 4 is not 6, and the load throws.
                int mapcells = (int)fs.Length / 4;
                if (fs.Length != mapcells * 4)
                {
                    throw new ArgumentException("file size must be divisible by 4!");
                }
                byte[] cell = new byte[4];
                for (int c = 0; c < mapcells; c++)
                {
                    if (fs.Read(cell, 0, 4) == 4)
                    {
                        CnCMapCell N64Key = new CnCMapCell(cell[0], cell[1]);
                        CnCMapCell PCValue = new CnCMapCell(cell[2], cell[3]);
                        if (m_N64MapValues.ContainsKey(N64Key.Value))
                        {
                            m_N64MapValues.Clear();
                            throw new ApplicationException("File contains duplicate entries!");
                        }
                        // A PC value reached from several N64 keys is allowed but reported. The
                        // reverse lookup keeps the first N64 key for the message, and the entry is
                        // still added.
                        if (reverseMapping.ContainsKey(PCValue.Value))
                        {
                            FireMessageBox(string.Format("File contains duplicate mapping for value {0} - {1}" +
                            "\nPC value {1} was already mapped on N64 value {2}", N64Key, PCValue, reverseMapping[PCValue.Value]), MessageBoxIcon.Warning);
                        }
                        else
                        {
                            reverseMapping.Add(PCValue.Value, N64Key);
                        }
                        m_N64MapValues.Add(N64Key.Value, PCValue);
                    }
                }
            }
        }
        /// <summary>
        /// Saves scan results to file
        /// </summary>
        public void SaveScan(string filename)
        {
            // Throws on an empty scan, so an empty file is never written.
            if (!HasScan()) { throw new ApplicationException("No scan available to save!"); }
            using (FileStream fs = File.Create(filename))
            {
                // Records are written in ascending N64 key order, key then value, high byte first,
                // so LoadScan reads the same mapping back.
                List<int> keys = new List<int>(m_N64MapValues.Keys);
                keys.Sort();
                CnCMapCell target;
                CnCMapCell value;
                foreach (int k in keys)
                {
                    target = new CnCMapCell(k);
                    value = m_N64MapValues[k];
                    fs.WriteByte(target.HighByte);
                    fs.WriteByte(target.LowByte);
                    fs.WriteByte(value.HighByte);
                    fs.WriteByte(value.LowByte);
                }
            }
        }
        /// <summary>
        /// Converts file using scan
        /// </summary>
        /// <param name="filename">file to convert</param>
        /// <param name="outputfilename">write converted file here</param>
        /// <param name="defaultHigh">default value for "high" cell value</param>
        /// <param name="defaultLow">default value for "low" cell value</param>
        /// <param name="reverse">convert from PC to N64 instead of N64 to PC</param>
        /// <returns>whether or not all map cells can be converted using the scan. The file will be written even if this returns false</returns>
        public bool ConvertMap(string filename, string outputfilename, byte defaultHigh, byte defaultLow, bool reverse)
        {
            // The whole input is converted within this map object and written out even when some
            // cells cannot be converted.
            CnCMap map = new CnCMap(filename);
            if (reverse)
            {
                // Before PC-to-N64 conversion, cells with a zero high byte are rewritten as PC
                // empty space so they are meant to take the empty-space branch below.
                CleanupXCCMess(map);
            }
            Dictionary<int, CnCMapCell> linkingDict;
            if (!reverse)
            {
                // Forward conversion uses the scan directly, from N64 value to PC cell.
                linkingDict = m_N64MapValues;
            }
            else
            {
                // Reverse conversion maps each PC value to the first N64 key collected for it.
                // GetReverseMapping warns when a PC value has several keys, and the extra keys are
                // not used here.
                linkingDict = new Dictionary<int, CnCMapCell>();
                Dictionary<int, CnCMapCell[]> reverseLinking = GetReverseMapping(true);
                foreach (int k in reverseLinking.Keys)
                {
                    linkingDict.Add(k, reverseLinking[k][0]);
                }
            }
            bool allCellsConverted = true;
            List<CnCMapCell> notConverted = new List<CnCMapCell>();
            int cellValue;
            for (int i = 0; i < map.Cells.Length; i++)
            {
                cellValue = map[i].Value;
                // Empty space is swapped whether or not the scan contains it: N64 FFFF becomes PC
                // FF00 going forward, and PC FF00 becomes N64 FFFF in reverse.
                if ((!reverse && cellValue == 0xFFFF) || (reverse && cellValue == 0xFF00))
                { //empty space
                    map[i] = new CnCMapCell(reverse ? 0xFFFF : 0xFF00);
                }
                else if (linkingDict.ContainsKey(cellValue))
                { //converted cell
                    map[i] = linkingDict[cellValue];
                }
                else
                { //cell could not be converted, put default in it, keep track of missing mapping
                    // Every unconverted occurrence is recorded, so a value found in 3 cells
                    // appears 3 times in the warning.
                    notConverted.Add(new CnCMapCell(cellValue));
                    map[i] = new CnCMapCell(defaultHigh, defaultLow);
                    allCellsConverted = false;
                }
            }
            if (notConverted.Count > 0)
            {
                List<string> values = new List<string>();
                foreach (CnCMapCell missing in notConverted)
                {
                    values.Add(missing.ToString());
                }
                string missingVal = String.Join(", ", values.ToArray());
                FireMessageBox("No mappings found for these cells:\n" + missingVal, MessageBoxIcon.Warning);
            }
            map.WriteToFile(outputfilename);
            return allCellsConverted;
        }
        /// <summary>
        /// Inverts the scan into a map from PC value to an array of N64 keys. Each array grows by
        /// copying into one a slot larger, following the scan dictionary's enumeration order. PC
        /// values reached by more than one key are gathered into a single warning when showErrors
        /// is true.
        /// </summary>
        private Dictionary<int, CnCMapCell[]> GetReverseMapping(bool showErrors)
        {
            Dictionary<int, CnCMapCell[]> reverseMapping = new Dictionary<int, CnCMapCell[]>();
            List<CnCMapCell> doubleVal = new List<CnCMapCell>();
            CnCMapCell pcVal;
            CnCMapCell[] n64Keys;
            CnCMapCell[] newN64Keys;
            foreach (int k in m_N64MapValues.Keys)
            {
                pcVal = m_N64MapValues[k];
                if (!reverseMapping.ContainsKey(pcVal.Value))
                {
                    reverseMapping.Add(pcVal.Value, new CnCMapCell[] { new CnCMapCell(k) });
                }
                else
                {
                    n64Keys = reverseMapping[pcVal.Value];
                    newN64Keys = new CnCMapCell[n64Keys.Length + 1];
                    Array.Copy(n64Keys, newN64Keys, n64Keys.Length);
                    newN64Keys[n64Keys.Length] = new CnCMapCell(k);
                    reverseMapping[pcVal.Value] = newN64Keys;
                    if (!doubleVal.Contains(pcVal))
                    {
                        doubleVal.Add(pcVal);
                    }
                }
            }
            if (showErrors && doubleVal.Count > 0)
            {
                List<string> values = new List<string>();
                foreach (CnCMapCell doubled in doubleVal)
                {
                    values.Add(doubled.ToString());
                }
                string doubleValText = String.Join(", ", values.ToArray());
                FireMessageBox("Error in mapping: multiple values for:\n" + doubleValText, MessageBoxIcon.Warning);
            }

            return reverseMapping;
        }
        private void CleanupXCCMess(CnCMap map)
        {
            // Every cell whose high byte is 0 is set to FF00, the PC empty-space value. For
            // example, 0042 becomes FF00.
            foreach (CnCMapCell cell in map.Cells)
            {
                if (cell.HighByte == 0)
                {
                    cell.HighByte = 0xFF;
                    cell.LowByte = 0;
                }
            }
        }

        #endregion

        #region Messaging & Init

        /// <summary>
        /// Must be called before any method that shows a message, asks a question or fires an
        /// update, because those call straight into this object.
        /// </summary>
        public void SetUI(UI ui)
        {
            m_UserInterface = ui;
        }

        public void Startupcheck()
        {
            // Only the first call changes anything, by clearing the initial flag.
            if (m_Init)
            {
                m_Init = false;
            }
        }

        public void FireMessageBox(string message, MessageBoxIcon icon)
        {
            m_UserInterface.ShowMessage(message, icon);
        }

        /// <summary>
        /// show a question dialog box to the user (Ok and Cancel button or Yes and No button)
        /// </summary>
        /// <param name="message">message to display inside the box</param>
        /// <param name="okcancel">show Ok and Cancel buttons if true, Yes and No if false</param>
        /// <returns>true if choice was Ok or Yes, false if cancelled or No chosen</returns>
        public bool FireMessageBoxQuestion(string message, bool okcancel)
        {
            return m_UserInterface.ShowQuestionMessage(message, okcancel);
        }

        public void FireUpdate(bool refreshUI)
        {
            m_UserInterface.Update(refreshUI);
        }

        #endregion
    }

    /// <summary>
    /// Two-byte map cell value kept as separate high and low bytes.
    /// </summary>
    public class CnCMapCell : IComparable<CnCMapCell>, IComparable, IEquatable<CnCMapCell>
    {
        public byte HighByte { get; set; }
        public byte LowByte { get; set; }
        public CnCMapCell(byte highByte, byte lowByte)
        {
            this.HighByte = highByte;
            this.LowByte = lowByte;
        }
        public CnCMapCell(int value)
        {
            // Values above FFFF are rejected because they do not fit in two bytes.
            if (value > 0xFFFF)
            {
                throw new ArgumentOutOfRangeException("value");
            }
            HighByte = (byte)((value >> 8) & 0xFF);
            LowByte = (byte)(value & 0xFF);
        }
        public int Value
        {
            get
            {
                // Combines the bytes high byte first: high 12 and low 34 (hex) give 1234, which is
                // 4660 in decimal.
                return (HighByte * 256) + LowByte;
            }
        }
        public bool Equals(CnCMapCell cell)
        {
            // Compares the bytes only. ScanMaps uses this to detect conflicting PC values for one
            // N64 key.
            return cell.HighByte == HighByte && cell.LowByte == LowByte;
        }
        public override string ToString()
        {
            return Value.ToString("X4");
        }
        public int CompareTo(CnCMapCell other)
        {
            return Value.CompareTo(other.Value);
        }
        public int CompareTo(object obj)
        {
            if (obj is CnCMapCell)
            {
                return this.CompareTo((CnCMapCell)obj);
            }
            return this.Value.CompareTo(obj);
        }
        public override int GetHashCode()
        {
            // The hash is the 16-bit value itself, so different cells never share a hash.
            return Value;
        }
    }

    public class TemplateInfo
    {
        public int id { get; set; }
        public int amountOfCells { get; set; }

        public TemplateInfo(int id, int width, int height)
        {
            this.id = id;
            // A template's cell count is its width times its height, for example 3 by 2 gives 6.
            this.amountOfCells = width * height;
        }
    }
}
