/*
 * Entry 37 data only: name, id 37, description and Type 0.
 */
using UnityEngine;

public class YiWu_37 : BaseYiWu
{
    public YiWu_37()
    {
        Name = "缓慢云";
        Id = 37;
        Info = "所有怪物被减速15%";
        Type = 0;

    }

}
