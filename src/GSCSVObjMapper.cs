/*
 * Maps CSV tables onto lists of objects by reflection and writes such lists back out. Reading goes
 * through the GSCSVReader in m_Reader: GetCSVNew matches headers to public fields, expands
 * "field.sub" headers into nested objects, and gathers list fields from the following rows whose
 * first cell is blank. SaveToCSVNew is its inverse: GetFristRowStr derives the headers from the
 * first item's fields, GetDataLine fills a grid in which each list element takes its own row, and
 * the grid is joined with "," and "\r". GetListFromCSVstring is a simpler reader built on
 * GetObjForField, which expects a whole list as ';'-separated values in one cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Globalization;
using UnityEngine;

public class GSCSVObjMapper
{
    /// <summary>
    /// Created once per mapper. Both readers pass their string argument to its ReadCSV, so that
    /// argument is a disk path or a Resources path, not CSV text.
    /// </summary>
    public GSCSVReader m_Reader;
    public static GSCSVObjMapper inst;
    public GSCSVObjMapper()
    {
        m_Reader = new GSCSVReader();
    }

    /// <summary>
    /// Created on first access and then shared; inst is public, so assigning it replaces the shared
    /// mapper.
    /// </summary>
    public static GSCSVObjMapper Instance
    {
        get
        {
            if (inst == null)
            {
                inst = new GSCSVObjMapper();
            }
            return inst;
        }
    }

    /// <summary>
    /// Builds one T per data row of ReadCSV's m_Column and sets each public field whose name equals
    /// a header through GetObjForField. Headers with no matching field are ignored, and fields with
    /// no header keep their defaults. Unlike GetCSVNew, a failed read gives an empty list, and rows
    /// with a blank first cell become records too.
    /// </summary>
    public List<T> GetListFromCSVstring<T>(string fullString)
    {
        CSVData csvdata = this.m_Reader.ReadCSV(fullString);
        List<T> list = new List<T>();
        if (csvdata == null)
        {
            return list;
        }
        foreach (Dictionary<string, string> dictionary in csvdata.m_Column)
        {
            // T needs a public parameterless constructor for Activator.CreateInstance.
            T t = Activator.CreateInstance<T>();
            Type type = t.GetType();
            foreach (KeyValuePair<string, string> keyValuePair in dictionary)
            {
                FieldInfo field = type.GetField(keyValuePair.Key);
                if (field != null)
                {
                    object objForField = this.GetObjForField(field.FieldType, keyValuePair.Value);
                    field.SetValue(t, objForField);
                }
            }
            list.Add(t);
        }
        return list;
    }


    /// <summary>
    /// Reads the layout that SaveToCSVNew writes. m_KeyCol[i] and m_Column[i - 1] describe the same
    /// line, because m_KeyCol includes the header row and m_Column does not. Returns null rather
    /// than an empty list when ReadCSV fails.
    /// </summary>
    public List<T> GetCSVNew<T>(string fullString)
    {
        CSVData csvdata = this.m_Reader.ReadCSV(fullString);
        if (csvdata == null)
        {
            return null;
        }
        List<T> list = new List<T>();
        // Starts at 1 to skip the header row's own first cell.
        for (int i = 1; i < csvdata.m_KeyCol.Count; i++)
        {
            // Only rows with a non-empty first cell start a record. Rows with an empty one serve
            // as continuation rows for the list fields of the record above them, so a record whose
            // key is blank is not read at all.
            if (csvdata.m_KeyCol[i] != string.Empty)
            {
                T t = Activator.CreateInstance<T>();
                Type type = t.GetType();
                int j = 0;
                // j walks the headers; a dotted group advances it past all of its columns at once.
                while (j < csvdata.m_FieldNameRow.Count)
                {
                    if (j >= csvdata.m_FieldNameRow.Count)
                    {
                        break;
                    }
                    string fieldName = csvdata.m_FieldNameRow[j];
                    // A header without a dot must equal a public field name of T, because the
                    // FieldInfo below is used without a null check.
                    string cellValue = csvdata.m_Column[i - 1][fieldName];
                    if (!fieldName.Contains("."))
                    {
                        FieldInfo field = type.GetField(fieldName);
                        // IsSampeType fields take the cell directly and list fields take one
                        // element per row. A field of any other type that has a plain header is
                        // left at its default.
                        if (this.IsSampeType(field.FieldType))
                        {
                            object objForFieldSample = this.GetObjForFieldSample(field.FieldType, cellValue);
                            field.SetValue(t, objForFieldSample);
                        }
                        else
                        {
                            if (this.IsList(field))
                            {
                                // The list is created through its public parameterless constructor
                                // and filled through its Add method, both by reflection; the
                                // element type is the list's single generic argument.
                                Type elementType = field.FieldType.GetGenericArguments()[0];
                                object listValue = Activator.CreateInstance(field.FieldType);
                                MethodInfo addMethod = field.FieldType.GetMethod("Add");
                                int recordRow = i;
                                // Collects one element per row, starting at the record's own row
                                // and continuing while rows have an empty key and a non-empty cell
                                // in this column. Example: keys "1","","","2" with cells 5,6,7,8
                                // give record 1 the list [5,6,7]. An empty cell on the record's own
                                // row, as a saved empty list leaves, gives an empty list.
                                for (int k = i; k < csvdata.m_KeyCol.Count; k++)
                                {
                                    if ((k == recordRow || (k > recordRow && csvdata.m_KeyCol[k] == string.Empty)) && csvdata.m_Column[k - 1][fieldName] != string.Empty)
                                    {
                                        object objForFieldSample2 = this.GetObjForFieldSample(elementType, csvdata.m_Column[k - 1][fieldName]);
                                        addMethod.Invoke(listValue, new object[]
                                        {
                                            objForFieldSample2
                                        });
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                field.SetValue(t, listValue);
                            }
                        }
                    }
                    else
                    {
                        // A dotted header such as "reward.id" belongs to the field named before
                        // the dot.
                        string leftValue = this.GetLeftValue(fieldName);
                        FieldInfo nestedField = type.GetField(leftValue);
                        // A single nested object takes its sub-values from this record's row only.
                        if (!this.IsList(nestedField))
                        {
                            int groupStart = j;
                            Dictionary<string, string> subFieldValues = new Dictionary<string, string>();
                            int l;
                            // Collects the consecutive headers that share the same prefix. Empty
                            // cells are kept, so GetObjForFieldSample turns them into 0, false, ""
                            // or the first enum value.
                            for (l = j; l < csvdata.m_FieldNameRow.Count; l++)
                            {
                                string subCell = csvdata.m_Column[i - 1][csvdata.m_FieldNameRow[l]];
                                if (this.GetLeftValue(csvdata.m_FieldNameRow[l]) == leftValue)
                                {
                                    subFieldValues[this.GetRightValue(csvdata.m_FieldNameRow[l])] = subCell;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // Skips the rest of the group by assuming it has one column per public
                            // field of the nested type, as GetFieldName writes it. Example: for a
                            // type with three fields whose group starts at j = 2, j becomes 4, and
                            // the j++ below moves on to header 5.
                            j = groupStart + nestedField.FieldType.GetFields().Length - 1;
                            object objForFieldIntricacy = this.GetObjForFieldIntricacy(nestedField.FieldType, subFieldValues);
                            nestedField.SetValue(t, objForFieldIntricacy);
                        }
                        else
                        {
                            // For a list of nested objects, each continuation row adds one element
                            // built from that row's cells in the group.
                            Type elementType = nestedField.FieldType.GetGenericArguments()[0];
                            object listValue = Activator.CreateInstance(nestedField.FieldType);
                            MethodInfo addMethod = nestedField.FieldType.GetMethod("Add");
                            int recordRow = i;
                            int groupStart = j;
                            for (int m = i; m < csvdata.m_KeyCol.Count; m++)
                            {
                                // Only the first column of the group decides whether a row adds
                                // an element. If that cell is blank, the list ends there, so a
                                // blank one on the record's own row gives an empty list.
                                string groupFirstCell = csvdata.m_Column[m - 1][csvdata.m_FieldNameRow[j]];
                                if ((m == recordRow || (m > recordRow && csvdata.m_KeyCol[m] == string.Empty)) && groupFirstCell != string.Empty)
                                {
                                    Dictionary<string, string> subFieldValues = new Dictionary<string, string>();
                                    int n;
                                    // Gathering stops at the first empty sub-cell, so any
                                    // sub-fields after it keep their defaults in that element.
                                    for (n = j; n < csvdata.m_FieldNameRow.Count; n++)
                                    {
                                        string subCell = csvdata.m_Column[m - 1][csvdata.m_FieldNameRow[n]];
                                        if (this.GetLeftValue(csvdata.m_FieldNameRow[n]) == leftValue && subCell != string.Empty)
                                        {
                                            subFieldValues[this.GetRightValue(csvdata.m_FieldNameRow[n])] = subCell;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    object objForFieldIntricacy2 = this.GetObjForFieldIntricacy(elementType, subFieldValues);
                                    addMethod.Invoke(listValue, new object[]
                                    {
                                        objForFieldIntricacy2
                                    });
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // The same column skip as above, using the field count of the element
                            // type.
                            j = groupStart + elementType.GetFields().Length - 1;
                            nestedField.SetValue(t, listValue);
                        }
                    }
                    j++;
                }
                list.Add(t);
            }
        }
        return list;
    }

    /// <summary>
    /// Returns the part before the dot when Util.GetSplit yields exactly two parts, and null
    /// otherwise; "reward.id" gives "reward".
    /// </summary>
    private string GetLeftValue(string v)
    {
        string[] split = Util.GetSplit(v, ".");
        if (split.Length != 2)
        {
            return null;
        }
        return split[0];
    }

    /// <summary>
    /// The counterpart of GetLeftValue: "reward.id" gives "id", and anything that does not split
    /// into exactly two parts gives null.
    /// </summary>
    private string GetRightValue(string v)
    {
        string[] split = Util.GetSplit(v, ".");
        if (split.Length != 2)
        {
            return null;
        }
        return split[1];
    }

    /// <summary>
    /// Builds one nested object from pairs of sub-field name and cell text. type needs a public
    /// parameterless constructor, and each key must name one of its public fields; fields without a
    /// key keep their defaults.
    /// </summary>
    protected object GetObjForFieldIntricacy(Type type, Dictionary<string, string> valuestring)
    {
        object obj = Activator.CreateInstance(type);
        foreach (KeyValuePair<string, string> keyValuePair in valuestring)
        {
            FieldInfo field = type.GetField(keyValuePair.Key);
            object objForFieldSample = this.GetObjForFieldSample(field.FieldType, keyValuePair.Value);
            field.SetValue(obj, objForFieldSample);
        }
        return obj;
    }

    /// <summary>
    /// The single-cell parser used by GetCSVNew. Numbers and bools that fail to parse come out as 0
    /// or false, because TryParse sets its out value to the default on failure.
    /// </summary>
    protected object GetObjForFieldSample(Type type, string valuestring)
    {
        if (type == typeof(int))
        {
            int intValue = 0;
            int.TryParse(valuestring, out intValue);
            return intValue;
        }
        if (type == typeof(string))
        {
            return valuestring;
        }
        if (type == typeof(float))
        {
            float floatValue = 0f;
            // Invariant culture, so "1.5" reads as one and a half under any device locale,
            // matching the way GetOneFieldValue writes a lone float.
            float.TryParse(valuestring, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out floatValue);
            return floatValue;
        }
        // uint and ulong are parsed here although IsSampeType omits them, so GetCSVNew reaches
        // them only as list elements or as sub-fields.
        if (type == typeof(uint))
        {
            uint uintValue = 0u;
            uint.TryParse(valuestring, out uintValue);
            return uintValue;
        }
        if (type == typeof(ulong))
        {
            ulong ulongValue = 0uL;
            ulong.TryParse(valuestring, out ulongValue);
            return ulongValue;
        }
        if (type.IsEnum)
        {
            // An empty cell gives the first value that Enum.GetValues returns. A non-empty cell
            // must be a member name or a number, or Enum.Parse throws.
            if (string.IsNullOrEmpty(valuestring))
            {
                return Enum.GetValues(type).GetValue(0);
            }
            return Enum.Parse(type, valuestring);
        }
        else
        {
            if (type == typeof(bool))
            {
                bool boolValue = false;
                bool.TryParse(valuestring, out boolValue);
                return boolValue;
            }
            // Any other type is logged and yields null.
            UnityEngine.Debug.LogError(string.Concat(new string[]
            {
                "Check it! type: ",
                type.ToString(),
                " valuestring: ",
                valuestring
            }));
            return null;
        }
    }

    /// <summary>
    /// The parser used by GetListFromCSVstring, where a whole list lives in one cell separated by
    /// ';'. Its float parsing uses the current culture, unlike GetObjForFieldSample, and unknown
    /// types return null without a log.
    /// </summary>
    protected object GetObjForField(Type type, string valuestring)
    {
        if (type == typeof(int))
        {
            int intValue = 0;
            int.TryParse(valuestring, out intValue);
            return intValue;
        }
        if (type == typeof(string))
        {
            return valuestring;
        }
        if (type == typeof(float))
        {
            float floatValue = 0f;
            float.TryParse(valuestring, out floatValue);
            return floatValue;
        }
        // Entries that fail to parse are dropped: "1;x;3" gives [1, 3], and an empty cell gives an
        // empty list.
        if (type == typeof(List<int>))
        {
            string[] stringList = this.GetStringList(valuestring);
            List<int> list = new List<int>();
            for (int i = 0; i < stringList.Length; i++)
            {
                int entry;
                if (int.TryParse(stringList[i], out entry))
                {
                    list.Add(entry);
                }
            }
            return list;
        }
        // Strings are kept exactly as split, so an empty cell gives a list holding one empty
        // string.
        if (type == typeof(List<string>))
        {
            string[] stringList2 = this.GetStringList(valuestring);
            List<string> list2 = new List<string>();
            for (int j = 0; j < stringList2.Length; j++)
            {
                list2.Add(stringList2[j]);
            }
            return list2;
        }
        if (type == typeof(List<float>))
        {
            string[] stringList3 = this.GetStringList(valuestring);
            List<float> list3 = new List<float>();
            for (int k = 0; k < stringList3.Length; k++)
            {
                float entry;
                if (float.TryParse(stringList3[k], out entry))
                {
                    list3.Add(entry);
                }
            }
            return list3;
        }
        if (type == typeof(Color))
        {
            return null;
        }
        // Takes up to three ';'-separated parts for x, y and z. A part that fails to parse stays
        // 0, and a fourth part falls through the switch and returns early. Example: "1;x;3" gives
        // (1, 0, 3).
        if (type == typeof(Vector3))
        {
            string[] stringList4 = this.GetStringList(valuestring);
            Vector3 vector = Vector3.zero;
            for (int l = 0; l < stringList4.Length; l++)
            {
                switch (l)
                {
                    case 0:
                        {
                            float x;
                            if (float.TryParse(stringList4[l], out x))
                            {
                                vector.x = x;
                            }
                            continue;
                        }
                    case 1:
                        {
                            float y;
                            if (float.TryParse(stringList4[l], out y))
                            {
                                vector.y = y;
                            }
                            continue;
                        }
                    case 2:
                        {
                            float z;
                            if (float.TryParse(stringList4[l], out z))
                            {
                                vector.z = z;
                            }
                            continue;
                        }
                }
                return vector;
            }
            return vector;
        }
        // Enums follow the same rule as in GetObjForFieldSample.
        if (type.IsEnum)
        {
            if (string.IsNullOrEmpty(valuestring))
            {
                return Enum.GetValues(type).GetValue(0);
            }
            return Enum.Parse(type, valuestring);
        }
        else
        {
            if (type == typeof(bool))
            {
                bool boolValue = false;
                bool.TryParse(valuestring, out boolValue);
                return boolValue;
            }
            return null;
        }
    }

    /// <summary>
    /// Formats any value for a cell; null becomes an empty cell.
    /// </summary>
    protected string ObjToCSVString(object obj)
    {
        if (obj == null)
        {
            return string.Empty;
        }
        return obj.ToString();
    }

    /// <summary>
    /// For any non-null string, the result of the split has at least one element, which may be
    /// empty.
    /// </summary>
    private string[] GetStringList(string tmpvalue)
    {
        return tmpvalue.Split(new char[]
        {
            ';'
        });
    }

    /// <summary>
    /// Reads a public field of the mapper itself by name through reflection; the name must exist on
    /// the type.
    /// </summary>
    public object GetAttribute<T>(string attrivutename)
    {
        Type type = base.GetType();
        if (type != null)
        {
            FieldInfo field = type.GetField(attrivutename);
            return field.GetValue(this);
        }
        return null;
    }

    /// <summary>
    /// Writes only when the current value is a different object. Here != on object compares
    /// references, so boxed value types are always written, and a reference field handed the same
    /// instance is left alone.
    /// </summary>
    public void SetAttribute(string attrivutename, object mvalue)
    {
        Type type = base.GetType();
        if (type != null)
        {
            FieldInfo field = type.GetField(attrivutename);
            if (field.GetValue(this) != mvalue)
            {
                field.SetValue(this, mvalue);
            }
        }
    }

    /// <summary>
    /// The inverse of GetCSVNew. The header row comes from the first item's type. GetDataLine then
    /// places every item into a shared grid, which is joined into one string and written in a
    /// single call. An empty list yields an empty file.
    /// </summary>
    public void SaveToCSVNew<T>(List<T> saveList, string savePath)
    {
        // The missing directory is created, so savePath needs a directory part.
        string directoryName = Path.GetDirectoryName(savePath);
        if (!Directory.Exists(directoryName))
        {
            Directory.CreateDirectory(directoryName);
        }
        // Opening with append set to false empties any existing file at once, so each early return
        // below leaves the file empty.
        TextWriter textWriter = new StreamWriter(savePath, false);
        string text = string.Empty;
        List<string> fieldNames;
        if (!GetFristRowStr(saveList, out fieldNames))
        {
            UnityEngine.Debug.LogError("Check here SaveToCSVNew!!  ");
            textWriter.Close();
            return;
        }
        // PrintRow ends the header with "\r", so the data rows follow it directly.
        PrintRow(fieldNames, ref text);
        List<List<string>> rows = new List<List<string>>();
        for (int i = 0; i < saveList.Count; i++)
        {
            // rows.Count is the next free row, so each record starts below the rows used by the
            // previous record's longest list.
            if (!GetDataLine(saveList[i], rows.Count, fieldNames, ref rows))
            {
                UnityEngine.Debug.LogError("Check here SaveToCSVNew!!  ");
                textWriter.Close();
                return;
            }
        }
        // Rows are joined with "," and separated by "\r", with none after the last. Continuation
        // rows may be shorter than the header, since SetRealFieldValue pads only up to the last
        // cell written; ReadCSVByString pads them back with empty cells.
        for (int j = 0; j < rows.Count; j++)
        {
            for (int k = 0; k < rows[j].Count; k++)
            {
                text = text + rows[j][k] + ((k != rows[j].Count - 1) ? "," : string.Empty);
            }
            text += ((j != rows.Count - 1) ? "\r" : string.Empty);
        }
        try
        {
            textWriter.Write(text);
        }
        finally
        {
            textWriter.Close();
        }
    }

    /// <summary>
    /// Appends the cells joined by ","; the last one is followed by "\r". A null row only logs, and
    /// an empty row appends nothing.
    /// </summary>
    private void PrintRow(List<string> row, ref string text)
    {
        if (row == null)
        {
            UnityEngine.Debug.LogError("==>>PrintRow row==null");
            return;
        }
        for (int i = 0; i < row.Count; i++)
        {
            text = text + row[i] + ((i != row.Count - 1) ? "," : "\r");
        }
    }

    /// <summary>
    /// Writes one item into the grid starting at row dataindex, one column per header. Scalars go
    /// on that row only, and each list element goes one row below the previous one in the same
    /// column. Returns false when a value can't be written, and that stops the whole save.
    /// </summary>
    private bool GetDataLine(object data, int dataindex, List<string> fieldnames, ref List<List<string>> strlines)
    {
        Type type = data.GetType();
        for (int i = 0; i < fieldnames.Count; i++)
        {
            if (!fieldnames[i].Contains("."))
            {
                FieldInfo field = type.GetField(fieldnames[i]);
                // A generic field that is IEnumerable is written as a sequence. An empty one
                // writes nothing, and GetCSVNew reads the blank cell back as an empty list.
                if (field.FieldType.IsGenericType)
                {
                    object value = field.GetValue(data);
                    if (Array.IndexOf<Type>(field.FieldType.GetInterfaces(), typeof(IEnumerable)) > -1)
                    {
                        IEnumerable enumerable = value as IEnumerable;
                        int elementIndex = 0;
                        foreach (object current in enumerable)
                        {
                            string oneFieldValue = this.GetOneFieldValue(current);
                            // Example: a List<int> {5, 6, 7} in column 2 of an item starting at
                            // row 0 fills cells (0,2), (1,2) and (2,2), so the next item begins at
                            // row 3.
                            SetRealFieldValue(oneFieldValue, dataindex + elementIndex, i, ref strlines);
                            elementIndex++;
                        }
                    }
                    else
                    {
                        return false;
                    }
                    continue;
                }
                object fieldValue = field.GetValue(data);
                // A null value, such as a null string field, aborts the save.
                if (fieldValue == null)
                {
                    UnityEngine.Debug.LogError("==>>Check here!");
                    return false;
                }
                string oneFieldValue2 = this.GetOneFieldValue(fieldValue);
                SetRealFieldValue(oneFieldValue2, dataindex, i, ref strlines);
            }
            else
            {
                // Dotted headers come from GetFieldName; the part before the dot names the field
                // that holds the nested object or list.
                string[] split = Util.GetSplit(fieldnames[i], ".");
                if (split.Length != 2)
                {
                    return false;
                }
                FieldInfo field2 = type.GetField(split[0]);
                // A single nested object puts its sub-field on the item's own row.
                if (!field2.FieldType.IsGenericType)
                {
                    if (!this.GetSpeTypeList(fieldnames[i], data, dataindex, i, ref strlines, false))
                    {
                        return false;
                    }
                }
                else
                {
                    object nestedList = field2.GetValue(data);
                    if (Array.IndexOf<Type>(field2.FieldType.GetInterfaces(), typeof(IEnumerable)) <= -1)
                    {
                        return false;
                    }
                    IEnumerable nestedEnumerable = nestedList as IEnumerable;
                    int elementIndex = 0;
                    // For a list of nested objects, element k's sub-field goes to row dataindex +
                    // k in this header's column, so all the fields of one element share one row.
                    foreach (object item in nestedEnumerable)
                    {
                        if (!this.GetSpeTypeList(fieldnames[i], item, dataindex + elementIndex, i, ref strlines, true))
                        {
                            return false;
                        }
                        elementIndex++;
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Grows the grid as needed: missing rows are added empty, and a short row is padded with empty
    /// strings up to fieldindex. Example: on an empty grid, row 2 and column 1 add three rows and
    /// make row 2 ["", value].
    /// </summary>
    private void SetRealFieldValue(string value, int rowindex, int fieldindex, ref List<List<string>> strlines)
    {
        if (rowindex >= strlines.Count)
        {
            for (int i = strlines.Count; i <= rowindex; i++)
            {
                strlines.Add(new List<string>());
            }
        }
        if (fieldindex >= strlines[rowindex].Count)
        {
            for (int j = strlines[rowindex].Count; j <= fieldindex; j++)
            {
                strlines[rowindex].Add(string.Empty);
            }
        }
        strlines[rowindex][fieldindex] = value;
    }

    /// <summary>
    /// Writes the sub-field named after the dot. When ischildvalue is false, obj is the item, and
    /// the nested object is first fetched from the field named before the dot; a missing field or a
    /// null nested object returns false. When it is true, obj is already a list element, and the
    /// sub-field is read from it directly.
    /// </summary>
    private bool GetSpeTypeList(string fieldname, object obj, int rowindex, int fieldindex, ref List<List<string>> strlines, bool ischildvalue)
    {
        Type type = obj.GetType();
        string[] split = Util.GetSplit(fieldname, ".");
        if (!ischildvalue)
        {
            FieldInfo field = type.GetField(split[0]);
            if (field == null)
            {
                UnityEngine.Debug.Log(string.Concat(new string[]
                {
                    " type: ",
                    type.ToString(),
                    "  splits[0]: ",
                    split[0]
                }));
                return false;
            }
            object value = field.GetValue(obj);
            if (value == null)
            {
                return false;
            }
            Type nestedType = value.GetType();
            FieldInfo subField = nestedType.GetField(split[1]);
            object subValue = subField.GetValue(value);
            string oneFieldValue = this.GetOneFieldValue(subValue);
            SetRealFieldValue(oneFieldValue, rowindex, fieldindex, ref strlines);
        }
        else
        {
            Type elementType = obj.GetType();
            FieldInfo subField = elementType.GetField(split[1]);
            object subValue = subField.GetValue(obj);
            string oneFieldValue = this.GetOneFieldValue(subValue);
            SetRealFieldValue(oneFieldValue, rowindex, fieldindex, ref strlines);
        }
        return true;
    }


    /// <summary>
    /// Builds the headers from the runtime type of the first item only, in the order Type.GetFields
    /// returns, so later items need the same fields. An empty list gives true with no headers, and
    /// a field rejected by GetFieldName gives false and null.
    /// </summary>
    private bool GetFristRowStr<T>(List<T> saveList, out List<string> fieldnamelist)
    {
        List<string> names = new List<string>();
        using (List<T>.Enumerator enumerator = saveList.GetEnumerator())
        {
            if (enumerator.MoveNext())
            {
                T current = enumerator.Current;
                Type type = current.GetType();
                FieldInfo[] fields = type.GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    List<string> fieldNames;
                    if (this.GetFieldName(fields[i], out fieldNames))
                    {
                        names.AddRange(fieldNames);
                    }
                    else
                    {
                        fieldnamelist = null;
                        return false;
                    }
                }
            }
        }
        fieldnamelist = names;
        return true;
    }

    /// <summary>
    /// Simple fields and lists of simple values get one header, the field name. Other fields, and
    /// lists of other types, expand one level into "field.sub" headers, one per public field of the
    /// nested or element type; a sub-field that isn't simple fails the whole field. Example: a
    /// field reward whose type has int id and int count gives "reward.id" and "reward.count".
    /// </summary>
    private bool GetFieldName(FieldInfo fieldinfo, out List<string> names)
    {
        List<string> headers = new List<string>();
        if (this.IsSampeType(fieldinfo.FieldType) || (this.IsList(fieldinfo) && this.IsSampeType(fieldinfo.FieldType.GetGenericArguments()[0])))
        {
            headers.Add(fieldinfo.Name);
        }
        else
        {
            FieldInfo[] subFields;
            if (this.IsList(fieldinfo) && !this.IsSampeType(fieldinfo.FieldType.GetGenericArguments()[0]))
            {
                subFields = fieldinfo.FieldType.GetGenericArguments()[0].GetFields();
            }
            else
            {
                subFields = fieldinfo.FieldType.GetFields();
            }
            for (int i = 0; i < subFields.Length; i++)
            {
                if (this.IsSampeType(subFields[i].FieldType))
                {
                    string header = fieldinfo.Name + ".";
                    header += subFields[i].Name;
                    headers.Add(header);
                }
                else
                {
                    headers.Clear();
                    UnityEngine.Debug.LogError("==>>>>>>>GetFieldName");
                    names = null;
                    return false;
                }
            }
        }
        names = headers;
        return true;
    }

    /// <summary>
    /// True for a generic type with a single type argument that implements IEnumerable, such as
    /// List&lt;int&gt;. Dictionary&lt;K, V&gt; has two arguments, so it gives false.
    /// </summary>
    private bool IsList(FieldInfo o)
    {
        Type fieldType = o.FieldType;
        if (fieldType.IsGenericType)
        {
            Type[] genericArguments = fieldType.GetGenericArguments();
            if (genericArguments.Length > 1)
            {
                return false;
            }
            if (Array.IndexOf<Type>(fieldType.GetInterfaces(), typeof(IEnumerable)) > -1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The types that GetCSVNew reads from a single cell and that GetFieldName gives a plain
    /// header: int, float, string, bool and any enum.
    /// </summary>
    private bool IsSampeType(Type _type)
    {
        if (_type == typeof(int) || _type == typeof(float) || _type == typeof(string) || _type.IsEnum || _type == typeof(bool))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Writes each dictionary entry as one line: the key, then the values of fields read from the
    /// entry's value, all comma-separated, with "\r" between lines and none after the last. fields
    /// should be the array SaveFirstRow returned, so the columns line up with its header.
    /// </summary>
    private void SaveAllItems<T1, T2>(Dictionary<T1, T2> saveList, FieldInfo[] fields, ref string text)
    {
        int entryIndex = 0;
        foreach (KeyValuePair<T1, T2> keyValuePair in saveList)
        {
            string line = this.GetOneFieldValue(keyValuePair.Key) + ",";
            for (int i = 0; i < fields.Length; i++)
            {
                object value = fields[i].GetValue(keyValuePair.Value);
                line += this.GetOneFieldValue(value);
                if (i < fields.Length - 1)
                {
                    line += ",";
                }
            }
            text = text + line + ((entryIndex >= saveList.Values.Count - 1) ? string.Empty : "\r");
            entryIndex++;
        }
    }

    /// <summary>
    /// Turns one value into cell text. A lone float uses the invariant culture, while floats inside
    /// List&lt;float&gt; and Vector3 use the current culture's default formatting. Lists are joined
    /// with ';', which GetObjForField splits back apart. Unknown types are logged and give an empty
    /// string.
    /// </summary>
    private string GetOneFieldValue(object obj)
    {
        Type type = obj.GetType();
        if (type == typeof(int))
        {
            return obj.ToString();
        }
        if (type == typeof(string))
        {
            return (string)obj;
        }
        if (type == typeof(float))
        {
            return ((float)obj).ToString(CultureInfo.InvariantCulture);
        }
        if (type == typeof(List<int>))
        {
            List<int> ints = (List<int>)obj;
            string joined = string.Empty;
            for (int i = 0; i < ints.Count; i++)
            {
                if (i < ints.Count)
                {
                    joined = string.Concat(new object[]
                    {
                        joined,
                        ints[i],
                        (i >= ints.Count - 1) ? string.Empty : ";"
                    });
                }
            }
            return joined;
        }
        if (type == typeof(List<string>))
        {
            List<string> strings = (List<string>)obj;
            string joined = string.Empty;
            for (int j = 0; j < strings.Count; j++)
            {
                if (j < strings.Count)
                {
                    joined = joined + strings[j] + ((j >= strings.Count - 1) ? string.Empty : ";");
                }
            }
            return joined;
        }
        if (type == typeof(List<float>))
        {
            List<float> floats = (List<float>)obj;
            string joined = string.Empty;
            for (int k = 0; k < floats.Count; k++)
            {
                if (k < floats.Count)
                {
                    joined = string.Concat(new object[]
                    {
                        joined,
                        floats[k],
                        (k >= floats.Count - 1) ? string.Empty : ";"
                    });
                }
            }
            return joined;
        }
        if (type == typeof(Color))
        {
            return obj.ToString();
        }
        // Example: (1, 2, 3) becomes "(1,2,3)".
        if (type == typeof(Vector3))
        {
            Vector3 vector = (Vector3)obj;
            return string.Concat(new object[]
            {
                "(",
                vector.x,
                ",",
                vector.y,
                ",",
                vector.z,
                ")"
            });
        }
        if (type.IsEnum)
        {
            return obj.ToString();
        }
        if (type == typeof(bool))
        {
            return obj.ToString();
        }
        UnityEngine.Debug.LogError("===>>>>Check here this type is spe : " + type.ToString());
        return string.Empty;
    }

    /// <summary>
    /// Writes the header for SaveAllItems: "key," followed by the public field names of the first
    /// value's runtime type, ending with "\r". An empty dictionary writes only "key," and returns
    /// null.
    /// </summary>
    private FieldInfo[] SaveFirstRow<T1, T2>(Dictionary<T1, T2> saveList, ref string text)
    {
        FieldInfo[] fields = null;
        text += "key,";
        using (Dictionary<T1, T2>.ValueCollection.Enumerator enumerator = saveList.Values.GetEnumerator())
        {
            if (enumerator.MoveNext())
            {
                T2 current = enumerator.Current;
                Type type = current.GetType();
                fields = type.GetFields();
                string header = string.Empty;
                for (int i = 0; i < fields.Length; i++)
                {
                    header += fields[i].Name;
                    if (i < fields.Length - 1)
                    {
                        header += ",";
                    }
                }
                text = text + header + "\r";
            }
        }
        return fields;
    }
}
