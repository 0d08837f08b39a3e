using System.Diagnostics;
using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

namespace Fidelity.SerializationUtility
{
	/// <summary>
	/// Utility functions for the Editor
	/// </summary>
	public static class SerializedObjectUtility
	{
		[Conditional("UNITY_EDITOR")]
		public static void SaveObjectProperties( Object targetObject, params object[] args )
		{
#if UNITY_EDITOR
			SerializedObject so = new SerializedObject( targetObject );

			for( int i = 0; i < args.Length; i += 2 )
			{
				string name = (string)args[i];
				object value = args[i + 1];

				// set value depending on type
				if( value is int intValue ) so.FindProperty( name ).intValue = intValue;
				else if( value is float floatValue ) so.FindProperty( name ).floatValue = floatValue;
				else if( value is double doubleValue ) so.FindProperty( name ).doubleValue = doubleValue;
				else if( value is string stringValue ) so.FindProperty( name ).stringValue = stringValue;
				else if( value is bool boolValue ) so.FindProperty( name ).boolValue = boolValue;
				else if( value is Vector2 vector2Value ) so.FindProperty( name ).vector2Value = vector2Value;
				else if( value is Vector3 vector3Value ) so.FindProperty( name ).vector3Value = vector3Value;
				else if( value is Vector4 vector4Value ) so.FindProperty( name ).vector4Value = vector4Value;
				else if( value is Color colorValue ) so.FindProperty( name ).colorValue = colorValue;
				else if( value is AnimationCurve curveValue ) so.FindProperty( name ).animationCurveValue = curveValue;
				else if( value is Quaternion quaternionValue ) so.FindProperty( name ).quaternionValue = quaternionValue;
				else if( value is LayerMask layerMaskValue ) so.FindProperty( name ).intValue = layerMaskValue;
				else if( value is Object || value == null ) so.FindProperty( name ).objectReferenceValue = (Object)value;
				else if( value is Rect rectValue ) so.FindProperty( name ).rectValue = rectValue;
				else UnityEngine.Debug.LogError( "PropertyValue for value[" + i + "] = " + value + " is of type " + value.GetType() + " which is not valid for SerializableProperty" );
			}

			so.ApplyModifiedProperties();
#endif
		}
	}
}
