/*
 * Entry 17 data only: name, id 17, description and Type 0.
 */
using UnityEngine;
public class YiWu_17 : BaseYiWu
{
    public YiWu_17()
    {
        Name = "召唤石";
        Id = 17;
        Info = "召唤物的持续时间+3秒\n召唤物：怒熊和火蜡烛";
        Type = 0;

    }

}
