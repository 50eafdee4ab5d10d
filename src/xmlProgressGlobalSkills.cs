/// <summary>
/// Holds one global skill data row: localized title and description, timing values, two effect
/// values, unlock stage, buy and level-up costs with curve values, an icon and a buff index. The
/// title and desc properties read the global language setting each time they are accessed.
/// </summary>
public class xmlProgressGlobalSkills
{
    public int index;

    public string title_kr;
    public string desc_kr;

    public string title_jp;
    public string desc_jp;

    /// <summary>
    /// Returns title_jp when ProgressGlobalData.instance.lang is GameLanguege.jp and title_kr for
    /// every other language; desc below follows the same rule.
    /// </summary>
    public string title
    {
        get{
            if (ProgressGlobalData.instance.lang == GameLanguege.jp) {
                return title_jp;
            }
            else{
                return title_kr;
            }
        }
    }

    public string desc
    {
        get{
            if (ProgressGlobalData.instance.lang == GameLanguege.jp) {
                return desc_jp;
            }
            else{
                return desc_kr;
            }
        }
    }

    public float cooltime;
    public float active_time;

    public double value1;
    public double value2;

    public int open_stage;

    public int buy_type;
    public int levelup_type;

    public double buy_cost;
    public double levelup_cost;

    public int maxLevel;

    public double levelup_curve_value1;
    public double levelup_curve_value2;

    public string icon_name;
    public int buff_index;
}
