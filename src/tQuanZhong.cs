/*
 * Picks an index at random, weighted by the list's values, so index j comes back with probability
 * theList[j] divided by the sum. An empty list logs a message and returns -1.
 */
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

public class tQuanZhong
{
    public int theOne_QuanZhong(List<int> theList)
    {
        if (theList.Count <= 0)
        {
            UnityEngine.Debug.Log("QuanZhongClass_theList.length is less than 1");
            return -1;
        }
        int theOneId = -1;
        int theAllNumber = 0;
        for (int i = 0; i < theList.Count; i++)
        {
            theAllNumber = theAllNumber + theList[i];
        }

        // The integer maximum is exclusive, so this draws 1 to sum; for [2,5,3] a draw of 1-2
        // gives 0, 3-7 gives 1 and 8-10 gives 2.
        int theRandomOne = Random.Range(1, theAllNumber + 1);

        int theSaveNumber = 0;
        for (int j = 0; j < theList.Count; j++)
        {
            theSaveNumber = theSaveNumber + theList[j];
            if (theRandomOne <= theSaveNumber)//当随机数小于等于 存储的和的时候就找到theOneId了
            {
                theOneId = j;
                break;
            }
        }


        return theOneId;

    }
}
