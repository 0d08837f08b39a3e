/*
 * Tests SaveObjectProperties, which takes alternating field names and values: each value should
 * land in its field, and a value of an unsupported type should be logged as an error.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Fidelity.SerializationUtility.Tests
{
	public class SerializedObjectUtilityTests
	{
		public class Target : UnityEngine.Object
		{
			public int count;
			public string title;
			public LayerMask mask;
			public Target reference;
		}

		[Fact]
		public void SavesEachPairIntoItsField()
		{
			Target target = new Target { reference = new Target() };
			SerializedObjectUtility.SaveObjectProperties( target, "count", 3, "title", "saved", "mask", new LayerMask { value = 5 }, "reference", null );
			Assert.Equal( (3, "saved", 5, null), (target.count, target.title, target.mask.value, target.reference) );
		}

		[Fact]
		public void LogsValueOfUnsupportedType()
		{
			// Standard error is swapped for a StringWriter to capture the logged message, then
			// restored before the assertion.
			TextWriter standardError = Console.Error;
			StringWriter error = new StringWriter();
			Console.SetError( error );
			SerializedObjectUtility.SaveObjectProperties( new Target(), "count", 3L );
			Console.SetError( standardError );
			Assert.Contains( "System.Int64", error.ToString() );
		}
	}
}
