// Stands in for NGUI's Localization: strings from Resources/Localization.csv (header "KEY,<language>,...").
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

public static class Localization
{
    /// <summary>The game's nations (VNetManager.GetNationCode).</summary>
    public enum eNationCode { KOR = 1 }

    static string loadedFrom;
    static Dictionary<string, string[]> table = new Dictionary<string, string[]>();

    public static bool Exists(string key)
    {
        Load();
        return key != null && table.ContainsKey(key);
    }

    /// <summary>The value in the first language; a missing key gives the key.</summary>
    public static string Get(string key)
    {
        Load();
        if (key == null || !table.TryGetValue(key, out string[] values) || values.Length == 0) return key;
        return values[0];
    }

    /// <summary>Get, with a warning logged for a missing key when warnIfMissing is set.</summary>
    public static string Get(string key, bool warnIfMissing)
    {
        if (warnIfMissing && !Exists(key)) Debug.LogWarning("Localization key not found: " + key);
        return Get(key);
    }

    static void Load()
    {
        string path = Path.Combine(EngineHost.ResourcesRoot ?? "", "Localization.csv");
        if (path == loadedFrom) return;
        loadedFrom = path;
        table = new Dictionary<string, string[]>();
        List<string[]> rows = File.Exists(path) ? ReadCsv(File.ReadAllText(path)) : new List<string[]>();
        for (int r = 1; r < rows.Count; r++) table[rows[r][0]] = rows[r][1..];
    }

    /// <summary>CSV rows: quoted fields may hold commas, "" and line breaks; a literal \n becomes a line break, as NGUI reads it.</summary>
    static List<string[]> ReadCsv(string text)
    {
        var rows = new List<string[]>();
        var row = new List<string>();
        var cell = new StringBuilder();
        bool quoted = false;
        for (int i = 0; i <= text.Length; i++)
        {
            char ch = i < text.Length ? text[i] : '\n';
            if (quoted)
            {
                if (ch != '"') cell.Append(ch);
                else if (i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                else quoted = false;
            }
            else if (ch == '"') quoted = true;
            else if (ch == ',' || ch == '\n' || ch == '\r')
            {
                row.Add(cell.ToString().Replace("\\n", "\n"));
                cell.Clear();
                if (ch == ',') continue;
                if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                if (row.Count > 1 || row[0].Length > 0) rows.Add(row.ToArray());
                row.Clear();
            }
            else cell.Append(ch);
        }
        return rows;
    }
}
