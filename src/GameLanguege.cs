/// <summary>
/// The languages of the rows' text fields, named as their suffixes.
/// </summary>
public enum GameLanguege
{
    kr,
    jp
}
