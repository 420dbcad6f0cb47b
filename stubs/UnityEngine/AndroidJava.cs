// Stand-in for Unity's JNI bridge (AndroidJavaClass, AndroidJavaObject) and the Android device behind it.
// It answers the calls that ask the UiModeManager for the device's UI mode, from the mode that the host
// sets (Engine.AndroidTelevision). Off Android every JNI call throws, as Unity's do.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		// Android's Configuration.UI_MODE_TYPE_NORMAL and UI_MODE_TYPE_TELEVISION.
		const int UiModeTypeNormal = 1;
		const int UiModeTypeTelevision = 4;

		static readonly Dictionary<string, object> Statics = new Dictionary<string, object>
		{
			{ "com.unity3d.player.UnityPlayer.currentActivity", new AndroidJavaObject("android.app.Activity", null) },
			{ "android.content.Context.UI_MODE_SERVICE", "uimode" },
			{ "android.content.res.Configuration.UI_MODE_TYPE_TELEVISION", UiModeTypeTelevision },
		};

		readonly string ClassName;
		readonly object Value;

		internal AndroidJavaObject(string className, object value)
		{
			ClassName = className;
			Value = value;
		}

		protected static void RequireAndroid()
		{
			if (Application.platform != RuntimePlatform.Android)
				throw new InvalidOperationException("JNI: no Java VM is running: Android classes exist only on Android.");
		}

		public T GetStatic<T>(string fieldName)
		{
			RequireAndroid();
			object value = Statics[ClassName + "." + fieldName];
			if (typeof(T) == typeof(AndroidJavaObject) && !(value is AndroidJavaObject))
				value = new AndroidJavaObject(value.GetType().FullName, value);
			return (T)value;
		}

		public T Call<T>(string methodName, params object[] args)
		{
			RequireAndroid();
			object result;
			if (ClassName == "android.app.Activity" && methodName == "getSystemService" && ((AndroidJavaObject)args[0]).Value as string == "uimode")
				result = new AndroidJavaObject("android.app.UiModeManager", null);
			else if (ClassName == "android.app.UiModeManager" && methodName == "getCurrentModeType")
				result = Engine.AndroidTelevision ? UiModeTypeTelevision : UiModeTypeNormal;
			else
				throw new InvalidOperationException("JNI: no method " + methodName + " on " + ClassName);
			return (T)result;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className, null)
		{
			RequireAndroid();
		}
	}
}
