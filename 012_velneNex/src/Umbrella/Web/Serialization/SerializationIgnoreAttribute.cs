/*
 * A marker attribute with no data that can only be placed on properties.
 */
using System;

namespace Umbrella.Web.Serialization
{
	[AttributeUsage(AttributeTargets.Property)]
	public class SerializationIgnoreAttribute : Attribute
	{
	}
}
