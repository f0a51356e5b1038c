using UnityEngine;
using System.IO;
using System;
  
public class DebugLog : MonoBehaviour {
    public string output=string.Empty;
	public string stack=string.Empty;

	public string allLogs=string.Empty;
   
    void OnEnable() {
        Application.RegisterLogCallback(HandleLog);
    }

    void OnDisable() {
        Application.RegisterLogCallback(null);
    }
  
    /// <summary>
    /// Every message is appended to allLogs and the whole file is rewritten each time, so the cost
    /// grows with the log length.
    /// </summary>
    void HandleLog(string logString,string stackTrace,LogType type)
	{
		output = logString;
		allLogs +="****"+output+Environment.NewLine;
		stack = stackTrace;
		// Where the folder is missing or can't be written, the log stays in allLogs only: an
		// exception here would be thrown back into the logging of every message.
		try {
			File.WriteAllText("/sdcard/WalkingText/Game Documentation.txt",allLogs);
		} catch (IOException) {
		} catch (UnauthorizedAccessException) {
		}
	}
}
