/// <summary>
/// Holds one hero data row: localized name and description, curve values for level-up cost, attack
/// and hp, an attack cooldown, and two skill slots, each given as an index plus a cooldown. The
/// name and desc properties are resolved from the global language when they are read.
/// </summary>
public class xmlProgressHeroData
{
    public int index;
    public string name_kr;
    public string name_jp;

    /// <summary>
    /// Any language other than GameLanguege.jp falls back to name_kr, and desc makes the same
    /// choice.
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

    public int name_index;
    public int desc_index;

    public float curve_levelup_cost;
    public float curve_attack;
    public float curve_hp;
    public float attack_cooltime;

    public int skill_1_index;
    public float skill_1_cooltime;   

    public int skill_2_index;
    public float skill_2_cooltime;   
}
