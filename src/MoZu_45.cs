/*
 * Sets the display data for ability 45, whose level values fall from 15 to 13.
 */
using UnityEngine;


public class MoZu_45 : BaseMoZu {
    public MoZu_45() {
        Name = "战斗经验";
        Id = 45;
        Info = "获得R技能：战斗经验。该技能消耗15能量，使你获得10经验。";
        Type = 0;
        canShu_one = new int[]{15, 14, 13};
    }
}
