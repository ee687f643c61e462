/*
 * An attribute for fields or properties that carries a name passed to its constructor. Name can be
 * set but not read.
 */
using System;

namespace Umbrella.Web.Serialization
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class SerializationPropertyAttribute : Attribute
	{
		private string _name;

		public SerializationPropertyAttribute(string name)
		{
			Name = name;
		}

		public string Name
		{
			set => _name = value;
		}
	}
}
