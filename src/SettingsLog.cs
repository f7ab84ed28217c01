using System;
using System.Reflection;
using UnityEngine;

namespace A{

/// <summary>
/// Log component of a debug build: once it has the strings, it writes every public static setting
/// with its value to the log, overrides included.
/// </summary>
public sealed class SettingsLog : MonoBehaviour {
	
	private BD log = LogFactory.A(typeof(SettingsLog));
	private Type settings;
	
	public void A(Type settings) {
		this.settings = settings;
	}

	public void A(GameResources strings) {
		foreach(FieldInfo field in this.settings.GetFields(BindingFlags.Public | BindingFlags.Static)){
			this.log.B(field.Name + " = " + field.GetValue(null));
		}
	}
}

}
