/// <summary>
/// Holds one equipment data row and exposes a name chosen by the current game language. InitData
/// converts the raw option_type integer into convertedOption, so it must run after option_type is
/// filled and before convertedOption is read.
/// </summary>
public class xmlProgressEquipItems
{
    public int index {get;set;}
    public string prefab_name {get;set;}
    public string name_kr;
    public string name_jp;
    /// <summary>
    /// Reads ProgressGlobalData.instance.lang on every access and returns name_jp for
    /// GameLanguege.jp and name_kr for any other language.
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
    public int type {get;set;}
    
    public double atk_ratio {get;set;}
    public double hp_ratio {get;set;}
    public double stepup {get;set;}
    
    public int option_type {get;set;}
    public double option_value1 {get;set;}
    public double option_value2 {get;set;}
    public EquipEnchantOptions convertedOption;
    
    public int maxlevel {get;set;}
    
    public int price_type {get;set;}
    public double price_value {get;set;}

    /// <summary>
    /// Prints the raw numeric fields only; the localized names, stepup and convertedOption are left
    /// out.
    /// </summary>
    public override string ToString()
    {
        return string.Format("[xmlProgressEquipItems: index={0}, prefab_name={1}, type={2}, atk_ratio={3}, hp_ratio={4}, option_type={5}, option_value1={6}, option_value2={7}, maxlevel={8}, price_type={9}, price_value={10}]", index, prefab_name, type, atk_ratio, hp_ratio, option_type, option_value1, option_value2, maxlevel, price_type, price_value);
    }

    public void InitData()
    {
        // An enum cast keeps any integer, so an option_type with no named member still gives an
        // unnamed EquipEnchantOptions value.
        convertedOption = (EquipEnchantOptions)option_type;
    }
}
