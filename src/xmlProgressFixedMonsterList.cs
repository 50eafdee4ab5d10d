/// <summary>
/// Plain record of index, stage number, only_first and group index, with no behavior of its own.
/// </summary>
public class xmlProgressFixedMonsterList
{
    public int index;
    public int stage_num; 
    public int only_first;
    public int group_index;
}
