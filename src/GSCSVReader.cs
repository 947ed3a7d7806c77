/*
 * Splits CSV text into cells and indexes those cells several ways for GSCSVObjMapper. ReadCSV
 * loads the text from a Resources path or from disk and hands it to ReadCSVByString, which builds
 * a CSVData; GetByRow and GetByDoubleKey then look cells up in that CSVData. Cells are split on
 * "," with no quoting, and rows are split on "\r".
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// m_Row maps each header to a map from first-column key to cell, and m_Column holds one
/// header-to-cell map per data row. m_FieldNameRow is the header row. m_KeyCol holds the first cell
/// of every row, header included, so m_KeyCol[i] and m_Column[i - 1] are the same row. In the
/// dictionaries, a duplicate key or header keeps the last value.
/// </summary>
public class CSVData
{
    public string m_Path = string.Empty;
    public Dictionary<string, Dictionary<string, string>> m_Row = new Dictionary<string, Dictionary<string, string>>();
    public List<Dictionary<string, string>> m_Column = new List<Dictionary<string, string>>();
    public List<string> m_FieldNameRow = new List<string>();
    public List<string> m_KeyCol = new List<string>();

    public CSVData(Dictionary<string, Dictionary<string, string>> row, List<Dictionary<string, string>> column)
    {
        m_Row = row;
        m_Column = column;
    }

    public void SetFieldNameRow(List<string> mFieldNameRow)
    {
        this.m_FieldNameRow = mFieldNameRow;
    }

    public void SetKeyCol(List<string> mKeyCol)
    {
        this.m_KeyCol = mKeyCol;
    }
}

public class GSCSVReader
{
    public enum ReadType
    {
        COLUMN,
        ROW,
        BOTH,
    }

    public GSCSVReader()
    {
    }

    /// <summary>
    /// Newlines are removed after the split on "\r", so "\r\n" and "\r" both end a row, while text
    /// using only "\n" stays one row. Blank rows are dropped. The first non-empty row fixes the
    /// column count, and later rows are cut or padded with empty strings to match it. At least one
    /// non-empty row is needed, because allValues[0] is read whatever readDir is.
    /// </summary>
    public virtual CSVData ReadCSVByString(string fullString, ReadType readDir = ReadType.BOTH)
    {
        string[] row = fullString.Split(new char[] { '\r' });
        List<List<string>> allValues = new List<List<string>>();
        float columnCount = 0;

        for (int i = 0; i < row.Length; i++)
        {
            row[i] = row[i].Replace("\n", string.Empty);

            if (row[i] != string.Empty)
            {
                string[] column = row[i].Split(',');

                List<string> valueCol = new List<string>();
                if (allValues.Count == 0)
                {
                    columnCount = column.Length;
                }

                for (int col = 0; col < columnCount; col++)
                {
                    valueCol.Add(col >= column.Length ? string.Empty : column[col]);
                }

                allValues.Add(valueCol);
            }
        }

        List<Dictionary<string, string>> allContentByColumn = new List<Dictionary<string, string>>();
        Dictionary<string, Dictionary<string, string>> allContentByKey = new Dictionary<string, Dictionary<string, string>>();

        // ROW skips m_Column, COLUMN skips m_Row, and BOTH fills both.
        if (readDir != ReadType.ROW)
        {
            for (int k = 1; k < allValues.Count; k++)
            {
                Dictionary<string, string> valueRow = new Dictionary<string, string>();
                for (int col = 0; col < allValues[k].Count; col++)
                {
                    valueRow[allValues[0][col]] = allValues[k][col];
                }
                allContentByColumn.Add(valueRow);
            }
        }

        if (readDir != ReadType.COLUMN)
        {
            // Example: the header "id,name" and the row "3,Sword" give m_Row["name"]["3"] =
            // "Sword".
            for (int column2 = 0; column2 < allValues[0].Count; column2++)
            {
                Dictionary<string, string> valueCol2 = new Dictionary<string, string>();
                for (int row2 = 1; row2 < allValues.Count; row2++)
                {
                    valueCol2[allValues[row2][0]] = allValues[row2][column2];
                }

                allContentByKey[allValues[0][column2]] = valueCol2;
            }
        }

        CSVData csvData = new CSVData(allContentByKey, allContentByColumn);
        csvData.SetFieldNameRow(allValues[0]);

        List<string> csvKeys = new List<string>();
        for (int k = 0; k < allValues.Count; k++)
        {
            csvKeys.Add(allValues[k][0]);
        }

        csvData.SetKeyCol(csvKeys);

        return csvData;
    }
    /// <summary>
    /// Paths containing "Resources/" are loaded through Resources.Load without the ".csv"
    /// extension; other existing files are read from disk. Example: "Assets/Resources/Data/item.csv" loads "Data/item".
    /// </summary>
    public CSVData ReadCSV(string path)
    {
        string[] split = Util.GetSplit(path, "Resources/");
        string fullString = string.Empty;
        // A path without "Resources/" must exist on disk; a missing file is logged and returns
        // null, and so does empty text below.
        if (split.Length != 2 && !File.Exists(path))
        {
            UnityEngine.Debug.LogError (" ReadCSV Error!  " + path);
            return null;
        }

        if (split.Length != 2)
        {
            fullString = File.ReadAllText(path);
        }
        else
        {
            path = split[1];
            // Replace removes every ".csv" in the remaining path, not only the extension.
            path = path.Replace(".csv", string.Empty);
            TextAsset textAsset = Resources.Load(path, typeof(TextAsset)) as TextAsset;
            fullString = textAsset.text;
        }

        if (fullString == null || fullString == string.Empty)
        {
            return null;
        }

        // Always reads with ReadType.BOTH.
        CSVData data = ReadCSVByString(fullString);
        return data;
    }

    /// <summary>
    /// m_Row is keyed by header, so this returns one column as a map from first-column key to cell,
    /// or null when the header is absent.
    /// </summary>
    public Dictionary<string, string> GetByRow(CSVData data, string key)
    {
        Dictionary<string, string> value = null;
        data.m_Row.TryGetValue(key, out value);
        return value;
    }

    /// <summary>
    /// keyRow is a header and keycolumn is a first-column key; with the example above, ("name",
    /// "3") gives "Sword". Returns null when either one is missing.
    /// </summary>
    public string GetByDoubleKey(CSVData data, string keyRow, string keycolumn)
    {
        Dictionary<string, string> row = null;
        string result = null;
        data.m_Row.TryGetValue(keyRow, out row);
        if (row!=null)
        {
            row.TryGetValue(keycolumn, out result);
        }

        return result;
    }
}
