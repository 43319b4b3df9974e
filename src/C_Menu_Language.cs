/*
 * Serves display text. Table-and-index entries come from a tab-separated Words.txt that is loaded
 * once into a static dictionary. BaseLearn, spell, BaseYiWu and BaseMoZu text is read from new
 * instances found by reflection or by class name. A missing Words entry or an unknown learn id
 * returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// 语言表：Fight、Menu、Map、King 和英雄的名字与介绍在 Words.txt；
/// 学习、遗物、模组和法术的名字与介绍从它们的类里读
/// </summary>
public class C_Menu_Language
{
    private static Dictionary<string, string> Words;
    private static List<BaseLearn> All_Learn;

    public C_Menu_Language()
    {
        // Static and filled only by the first construction, so every later instance shares it and
        // Words.txt is not reread.
        if (Words == null)
        {
            Words = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Words.txt")))
            {
                string[] parts = line.Split('\t');
                // Only lines with exactly three tab fields count. The key joins the first two
                // fields, so Menu and 5 give "Menu5", and a later duplicate overwrites an earlier
                // one.
                if (parts.Length == 3)
                {
                    Words[parts[0] + parts[1]] = parts[2];
                }
            }
        }
    }

    string tWord(string table, int index)
    {
        string tString;
        return Words.TryGetValue(table + index, out tString) ? tString : "";
    }

    public string tWord_excel_Fight(int index) { return tWord("Fight", index); }
    public string tWord_excel_Menu(int index) { return tWord("Menu", index); }
    public string tWord_excel_Map(int index) { return tWord("Map", index); }
    public string tWord_excel_King(int index) { return tWord("King", index); }

    //0-59 是英雄的名字和介绍，60 以上是学习的名字（学习的 Excel_ID）
    public string tWord_excel_JueSe(int index)
    {
        if (index < 60)
        {
            return tWord("JueSe", index);
        }
        BaseLearn tLearn = Learn_By_Excel_ID(index);
        return tLearn == null ? "" : tLearn.Name;
    }
    //学习的介绍，下标是 Excel_ID - 60
    public string tWord_excel_Learn_Info(int index)
    {
        // Adds the 60 back, so index 3 looks up Excel_ID 63.
        BaseLearn tLearn = Learn_By_Excel_ID(index + 60);
        return tLearn == null ? "" : tLearn.Info;
    }

    BaseLearn Learn_By_Excel_ID(int excel_ID)
    {
        if (All_Learn == null)
        {
            // Built once, with one instance of each BaseLearn subclass in that assembly. Each one
            // needs a public parameterless constructor, or CreateInstance throws.
            All_Learn = typeof(BaseLearn).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(BaseLearn)))
                .Select(t => (BaseLearn)Activator.CreateInstance(t))
                .ToList();
        }
        // The first match wins; null when there is none, which both callers turn into "".
        return All_Learn.Find(x => x.Excel_ID == excel_ID);
    }

    //法术：Id 是名字，Id + 20 是介绍
    public string tWord_excel_Spell(int index)
    {
        // For example, 23 gives Spell_3's Info and 3 gives Spell_3's Name.
        if (index >= 20)
        {
            return New_By_ID<BaseSpell>("Spell_", index - 20).Info;
        }
        return New_By_ID<BaseSpell>("Spell_", index).Name;
    }
    public string tWord_excel_YiWu_Name(int id) { return New_By_ID<BaseYiWu>("YiWu_", id).Name; }
    public string tWord_excel_YiWu_Info(int id) { return New_By_ID<BaseYiWu>("YiWu_", id).Info; }
    public string tWord_excel_MoZu_Name(int id) { return BaseMoZu.MoZu_By_ID(id).Name; }

    T New_By_ID<T>(string className, int id)
    {
        // Type.GetType with a bare name searches this assembly and mscorlib. An unknown name
        // returns null, and CreateInstance then throws ArgumentNullException.
        return (T)Activator.CreateInstance(Type.GetType(className + id));
    }
}
