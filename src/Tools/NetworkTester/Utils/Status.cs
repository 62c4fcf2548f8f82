/*
 * Times a run with a running flag plus start and stop times. Every mutator and ElapsedTime lock on
 * the instance, so the flag and the times are always read and written together.
 */
using System;


namespace LanlaTor.NetworkTester {
  public class Status {
    #region Private Data

    private bool running;
    private DateTime startTime = DateTime.MinValue;
    private DateTime stopTime = DateTime.MinValue;
    
    #endregion

    #region Constructors

    public Status() {
    }

    #endregion

    #region Public Data

    public bool Running { get { return running; } }
    public DateTime StartTime { get { return startTime; } }


    #endregion

    #region Public Methods

    /// <summary>
    /// A second Start while already running moves startTime to now, which restarts the clock.
    /// </summary>
    public void Start() {
      lock(this) {
        running = true;
        startTime = DateTime.Now;
      }
    }

    public void Stop() {
      lock(this) {
        running = false;
        stopTime = DateTime.Now;
      }
    }

    /// <summary>
    /// While running, this measures from startTime to now; once stopped, it measures from startTime
    /// to stopTime. Before any Start, or after Reset while stopped, both values are MinValue, so
    /// the result is zero.
    /// </summary>
    public TimeSpan ElapsedTime {
      get {
        lock(this) {
          if(running) {
            return new TimeSpan(DateTime.Now.Ticks - startTime.Ticks);
          }
          else {
            return new TimeSpan(stopTime.Ticks - startTime.Ticks);
          }
        }
      }
    }

    /// <summary>
    /// If the run is still going, the clock restarts from now, so elapsed time counts from the
    /// reset.
    /// </summary>
    public void Reset() {
      lock(this) {
        startTime = DateTime.MinValue;
        stopTime = DateTime.MinValue;
        if(running) {
          startTime = DateTime.Now;
        }
      }
    }

    #endregion
  }
}
