/// <summary>
/// Holds one hero skill row with three localized texts (name, desc, sub_desc) picked by the global
/// language, plus index fields, main and sub values with their curve values, max level, cost type
/// and level-up cost.
/// </summary>
public class xmlProgressHeroSkills
{
    public int index;
    public string icon_name;
    public string name_kr;
    public string name_jp;
    public string desc_kr;
    public string desc_jp;
    public string sub_desc_kr;
    public string sub_desc_jp;

    /// <summary>
    /// All three text properties branch on ProgressGlobalData.instance.lang at each read, returning
    /// the _jp field for GameLanguege.jp and the _kr field for anything else.
    /// </summary>
    public string name{
        get{
            if (ProgressGlobalData.instance.lang == GameLanguege.jp) {
                return name_jp;
            }
            else{
                return name_kr;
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

    public string sub_desc
    {
        get{
            if (ProgressGlobalData.instance.lang == GameLanguege.jp) {
                return sub_desc_jp;
            }
            else{
                return sub_desc_kr;
            }
        }
    }

    public int name_index;
    public int desc_index;
    public int desc_index_2;

    public float main_value;
    public float sub_value;

    public float value_curve_main;
    public float value_curve_sub;

    public int max_level;
    public int cost_type;
    public double levelup_cost;
}
