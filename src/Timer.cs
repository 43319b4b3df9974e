/*
 * Runs delayed callbacks from a single component that Wait creates on first use. New entries go to
 * mAdd and join mWait at the next unpaused Update. Each frame subtracts Time.deltaTime, runs
 * entries at or below zero and carries the rest over. Pause freezes both merging and countdowns
 * until Resume.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.Events;

/// <summary>
/// 时间系统
/// </summary>
class Timer : MonoBehaviour
{
    static Timer mTimer;//时间管理器自身

    List<TimerData> mWait = new List<TimerData>();//等待系统
    List<TimerData> mSave = new List<TimerData>();//存储系统
    List<TimerData> mAdd = new List<TimerData>();//新增系统
    bool isPaused = false;//是否暂停
    void Update()
    {
        if (isPaused)
        {
            return;
        }

        // Callbacks that schedule more work, such as Move rescheduling itself, add to mAdd during
        // the loop, so mWait is never changed while it is being iterated.
        mWait.AddRange(mAdd);
        mAdd = new List<TimerData>();

        if (mWait.Count == 0)
        {
            return;
        }

        //获取当前帧
        float tDeltaTime = Time.deltaTime;


        for (int i = 0; i < mWait.Count; i++)
        {
            TimerData data = mWait[i];
            //进行时间减法
            data.remainingTime -= tDeltaTime;
            //当减的时间到时
            if (data.remainingTime <= 0)
            {
                try
                {
                    if (data.func != null)
                    {
                        data.func();
                    }
                }
                catch (Exception ex)
                {
                    // Catching here lets the remaining entries in this frame still run when one
                    // callback throws.
                    Debug.LogError(ex.ToString());//防止报错
                }
            }
            else
            {
                mSave.Add(data);//回去存着继续倒数
            }
        }
        //将等待组延时++
        mWait = mSave;
        //每帧先清零一次
        mSave = new List<TimerData>();
    }

    public void Add(float time, TimerHandle func)
    {
        TimerData data = new TimerData();
        data.remainingTime = time;
        data.func = func;
        mAdd.Add(data);
    }

    public static void Wait(float time, TimerHandle func)
    {
        if (mTimer == null)
        {
            Init();
        }
        mTimer.Add(time, func);
    }

    static void Init()
    {
        GameObject timer = new GameObject("Timer");
        mTimer = timer.AddComponent<Timer>();
    }

    public static void Pause()
    {
        if (mTimer != null)
        {
            mTimer.isPaused = true;
        }
    }

    public static void Resume()
    {
        if (mTimer != null)
        {
            mTimer.isPaused = false;
        }
    }
}
