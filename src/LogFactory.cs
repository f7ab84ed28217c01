using System;
using System.Collections.Generic;
using commons.logging;

namespace A {
  /// <summary>
  /// Logger factory: A(type) gives the logger of a type; A(appender) adds a place the lines of
  /// every logger go to, those made earlier included.
  /// </summary>
  public static class LogFactory {
    static readonly List<FileAppender> appenders=new List<FileAppender>();
    public static BD A(Type owner) 
    {
      return new Logger(owner.Name);
    }
    public static void A(FileAppender appender) 
    {
      lock (appenders)
        appenders.Add(appender);
    }
    static void Write(LogLevel level, string owner, string message, Exception error) 
    {
      FileAppender[] targets;
      lock (appenders)
        targets=appenders.ToArray();
      foreach (FileAppender appender in targets)
        appender.Append(level, owner, message, error);
    }
    /// <summary>
    /// A for debug notes, B for information, C for warnings, D for errors.
    /// </summary>
    sealed class Logger : BD {
      readonly string owner;
      public Logger(string owner) 
      {
        this.owner=owner;
      }
      public void A(string message) 
      {
        Write(LogLevel.DEBUG, owner, message, null);
      }
      public void B(string message) 
      {
        Write(LogLevel.INFO, owner, message, null);
      }
      public void C(string message) 
      {
        Write(LogLevel.WARN, owner, message, null);
      }
      public void C(string message, Exception error) 
      {
        Write(LogLevel.WARN, owner, message, error);
      }
      public void D(string message) 
      {
        Write(LogLevel.ERROR, owner, message, null);
      }
      public void D(string message, Exception error) 
      {
        Write(LogLevel.ERROR, owner, message, error);
      }
    }
  }
}
