/*
 * Runs a repeating timer from Unity's per-frame Update and raises weakly held listeners once at
 * least delay seconds of game time have passed since the last raise. It only counts while started
 * and while listeners exist. Starting and stopping also show or hide the game object.
 */
using System;
using com.selmeren.util;
using UnityEngine;

public class UTimer : MonoBehaviour
{
    [NonSerialized]
    bool started;

    [NonSerialized]
    float delay = -1;

    [NonSerialized]
    float lastTick = -1;

    readonly SmartWeakEvent<Action> _actionPerformed = new SmartWeakEvent<Action>();
    
    public event Action ActionPerformedWeak
    {
        add
        {
            _actionPerformed.Add(value);
        }
        remove
        {
            _actionPerformed.Remove(value);
        }
    }
    
    public void SetDelay(float delay)
    {
        this.delay = delay;
        // The -1 sentinel makes the next Update restart the interval from that frame's time.
        this.lastTick = -1;
    }

    public void StartTimer()
    {
        if (!started)
        {
            lastTick = -1;
            started = true;
            gameObject.SetVisible (true);
        }
    }

    public void StopTimer()
    {
        if (started)
        {
            started = false;
            gameObject.SetVisible (false);
        }
    }

    /// <summary>
    /// Unlike StartTimer, this also resets the interval of a timer that is already running.
    /// </summary>
    public void Restart()
    {
        lastTick = -1;
        started = true;
        gameObject.SetVisible (true);
    }

    public void Update()
    {
        if (started && _actionPerformed.HasListeners ())
        {
            float now = Time.time;
            if (lastTick < 0)
            {
                lastTick = now;
            }
                
            // With delay 2 and the first Update at t=10, the first raise is at t>=12; a negative
            // delay raises every frame.
            if (delay < 0 || now - lastTick >= delay)
            {
                lastTick = now;
                _actionPerformed.Raise (null);
            }
        }
    }

    public bool Started
    {
        get
        {
            return started;
        }
    }
}
