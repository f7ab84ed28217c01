using System;
using System.IO;
using commons.logging;

namespace A {
  /// <summary>
  /// File appender: each line goes to the end of the file with its time, level and logger.
  /// </summary>
  public sealed class FileAppender {
    readonly FileInfo file;
    public FileAppender(FileInfo file) 
    {
      this.file=file;
      if (file.Directory!=null)
        file.Directory.Create();
    }
    public void Append(LogLevel level, string owner, string message, Exception error) 
    {
      string line=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")+" "+level+" "+owner+": "+message+Environment.NewLine;
      if (error!=null)
        line+=error+Environment.NewLine;
      lock (this)
        File.AppendAllText(file.FullName, line);
    }
  }
}
