// Stand-in for the Unity engine and editor: only the members that SerializedObjectUtility uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A path with no matching public field gives a property whose field is null here, unlike
	/// Unity, where FindProperty returns null.
	/// </summary>
	public class Object { }
	public class AnimationCurve { }
	public struct Vector2 { }
	public struct Vector3 { }
	public struct Vector4 { }
	public struct Quaternion { }
	public struct Color { }
	public struct Rect { }

	public struct LayerMask
	{
		public int value;

		public static implicit operator int( LayerMask mask ) { return mask.value; }
	}

	public static class Debug
	{
		/// <summary>
		/// Prints to standard error, unlike Unity, which logs to its own console.
		/// </summary>
		public static void LogError( object message ) { System.Console.Error.WriteLine( message ); }
	}
}

namespace UnityEditor
{
	using UnityEngine;

	public class SerializedObject
	{
		Object targetObject;
		Dictionary<FieldInfo, object> modifiedValues = new();

		public SerializedObject( Object targetObject ) { this.targetObject = targetObject; }

		public SerializedProperty FindProperty( string propertyPath )
		{
			return new SerializedProperty { modifiedValues = modifiedValues, fieldInfo = targetObject.GetType().GetField( propertyPath ) };
		}

		public void ApplyModifiedProperties()
		{
			foreach( KeyValuePair<FieldInfo, object> pair in modifiedValues ) pair.Key.SetValue( targetObject, pair.Value );
		}
	}

	public class SerializedProperty
	{
		internal Dictionary<FieldInfo, object> modifiedValues;
		internal FieldInfo fieldInfo;

		void Record( object value ) { modifiedValues[fieldInfo] = value; }

		public int intValue { set { Record( fieldInfo.FieldType == typeof( LayerMask ) ? (object)new LayerMask { value = value } : value ); } }
		public float floatValue { set { Record( value ); } }
		public double doubleValue { set { Record( value ); } }
		public string stringValue { set { Record( value ); } }
		public bool boolValue { set { Record( value ); } }
		public Vector2 vector2Value { set { Record( value ); } }
		public Vector3 vector3Value { set { Record( value ); } }
		public Vector4 vector4Value { set { Record( value ); } }
		public Color colorValue { set { Record( value ); } }
		public AnimationCurve animationCurveValue { set { Record( value ); } }
		public Quaternion quaternionValue { set { Record( value ); } }
		public Object objectReferenceValue { set { Record( value ); } }
		public Rect rectValue { set { Record( value ); } }
	}
}
