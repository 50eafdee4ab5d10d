/// <summary>
/// Holds one hero passive skill row keyed by index and sub_index, with order, character, localized
/// name and description, skill type, icon, starting and upgrade values, buy and upgrade costs, a
/// cost formula code and max level. The text properties resolve from
/// ProgressGlobalData.instance.lang when read, and ToString gives a one-line dump of every field.
/// </summary>
public class xmlProgressHeroPassiveSkills
{
    public int index {get;set;}
    public int sub_index {get;set;}
    public int order {get;set;}
    public int character {get;set;}

    public string name_kr;
    public string name_jp;

    /// <summary>
    /// Yields name_jp only for GameLanguege.jp and name_kr otherwise; desc below does the same.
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

    public string desc_kr;
    public string desc_jp;  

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

    public int skill_type {get;set;}
    public string icon_name {get;set;}
    public double first_value {get;set;}
    public double upgrade_value {get;set;}

    public int buy_cost_type {get;set;}
    public double buy_cost {get;set;}
    public double upgrade_cost {get;set;}
    public int upgrade_cost_fumula {get;set;}

    public int max_level {get;set;}

    /// <summary>
    /// Goes through the name and desc properties, so the printed text depends on the language
    /// active at call time, and ProgressGlobalData.instance must exist or the call throws.
    /// </summary>
    public override string ToString()
    {
        return string.Format("[xmlProgressHeroPassiveSkills: index={0}, sub_index={1}, order={2}, character={3}, name={4}, desc={5}, skill_type={6}, icon_name={7}, first_value={8}, upgrade_value={9}, buy_cost_type={10}, buy_cost={11}, upgrade_cost={12}, upgrade_cost_fumula={13}, max_level={14}]", index, sub_index, order, character, name, desc, skill_type, icon_name, first_value, upgrade_value, buy_cost_type, buy_cost, upgrade_cost, upgrade_cost_fumula, max_level);
    }
}
