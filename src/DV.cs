/*
 * Tracks the statistics of one level run: the count of points reached, the current and best
 * points, a run timer and an inactivity timer, an action count with a mouse-versus-keyboard tally,
 * and the stored record for the current level. The record is read from the level catalogue and VQ
 * service on construction and again by axh, which also restarts the timers and zeroes the action
 * count. QE(point) is called for each point reached, and QB clears the points.
 */
using System.Collections.Generic;
namespace A {
  public sealed class DV : EventDispatcher {
    const string MouseInput="mouse";
    const string KeyboardInput="keyboard";
    int pointsReached;
    /// <summary>
    /// Each mouse action adds 1 and each other action subtracts 1. For example, 3 mouse and 5
    /// keyboard actions give -2, which reports "keyboard".
    /// </summary>
    float mouseBias;
    float actionCount;
    Stopwatch runTimer;
    Stopwatch inactivityTimer;
    QW currentPoint;
    QW bestPoint;
    QW recordPoint;
    List<object> visited;
    string tag;
    bool newRecord;
    float recordDistance;
    float previousRecordDistance;
    public DV(RF clock) 
    {
      currentPoint=QW.alj;
      bestPoint=QW.alj;
      recordPoint=QW.alj;
      visited=new List<object>();
      pointsReached=0;
      runTimer=new Stopwatch(clock);
      inactivityTimer=new Stopwatch(clock);
      // recordDistance and previousRecordDistance start equal, so newRecord stays false until a
      // larger distance is set.
      LevelRecord record=axg();
      recordDistance=record.A().RE();
      previousRecordDistance=recordDistance;
      newRecord=false;
    }
    static LevelRecord axg() 
    {
      VW level=Services.A<LevelCatalogue>().currentLevel;
      LevelRecord record=Services.A<VQ>().GD(level);
      return record;
    }
    public void axh() 
    {
      runTimer.D();
      actionCount=0;
      inactivityTimer.avn();
      LevelRecord record=axg();
      recordPoint=record.A();
    }
    public QW BestPoint
    {
      get{return bestPoint;}
    }
    public QW CurrentPoint
    {
      get{return currentPoint;}
    }
    public bool IsCurrentBest
    {
      get{return bestPoint.UE(currentPoint);}
    }
    public bool IsRecordBeaten
    {
      get
      {
        // Both points are logged before the comparison is returned.
        fe.A("currentPoint:"+CurrentPoint.QE()+", maxPoint:"+RecordPoint.QE()+", RE:"+CurrentPoint.QE(RecordPoint));
        return CurrentPoint.QE(RecordPoint);
      }
    }
    public QW RecordPoint
    {
      get{return recordPoint;}
    }
    public float ActionCount
    {
      get{return actionCount;}
    }
    public float ElapsedTime
    {
      get{return runTimer.A();}
    }
    public bool axj() 
    {
      // This holds only when exactly WP.ur points have been reached and Profile.A() is false.
      return pointsReached==WP.ur&&!Profile.A();
    }
    public bool axm() 
    {
      // This is true once the inactivity timer reads at least 10000 in the units Stopwatch.A
      // returns; axi calls D on that timer.
      return inactivityTimer.A()>=10000f;
    }
    public void axi() 
    {
      inactivityTimer.D();
    }
    public void QE(QW point) 
    {
      // The count grows even when the point is not a new best, and QB does not reset it.
      pointsReached++;
      currentPoint=point;
      // bestPoint is replaced only when RE reports that the current point beats it.
      if(currentPoint.RE(bestPoint))
      {
        bestPoint=currentPoint;
      }
    }
    public void QB() 
    {
      bestPoint=QW.alj;
      currentPoint=QW.alj;
      visited=new List<object>();
    }
    public void BB(bool byMouse) 
    {
      if(byMouse)
      {
        mouseBias++;
      }
      else
      {
        mouseBias--;
      }
      actionCount++;
    }
    public void axk() 
    {
      runTimer.C();
    }
    public void axn() 
    {
      runTimer.avn();
    }
    public float axl() 
    {
      return runTimer.A();
    }
    public string InputMethod
    {
      get
      {
        // A tally of exactly zero reports keyboard.
        if(mouseBias>0f)
        {
          return MouseInput;
        }
        return KeyboardInput;
      }
    }
    public PlayerProfile Profile
    {
      get{return PlayerProfile.ayh();}
    }
    public bool IsNewRecord
    {
      get{return newRecord;}
      set{newRecord=value;}
    }
    public float RecordDistance
    {
      get{return recordDistance;}
      set
      {
        // The new value is compared with the last value set. For example, with a previous value of
        // 120, setting 150 makes newRecord true; setting 140 afterwards makes it false, because it
        // is now compared with 150.
        newRecord=value>previousRecordDistance;
        previousRecordDistance=value;
        recordDistance=value;
      }
    }
    public string Tag
    {
      get{return tag;}
      set{tag=value;}
    }
  }
}
