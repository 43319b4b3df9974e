/*
 * Entry for skill 3 itself: it uses whichLearn -1 and Id "3_-1" instead of an upgrade slot, with
 * Excel_ID 87.
 */
using UnityEngine;

public class Learn_3_ZiDan:BaseLearn
{
        public Learn_3_ZiDan()
        {
            Name = "电磁圈";
            Id = "3_-1";
            Info = "电系技能，在目标区域生成电磁圈，造成持续伤害并减速";
            ZiDan = 3;
            whichLearn = -1;
            Excel_ID = 87;
        }
}
