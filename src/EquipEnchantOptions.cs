/// <summary>
/// What xmlProgressEquipItems.InitData converts option_type to.
/// </summary>
public enum EquipEnchantOptions
{
}
