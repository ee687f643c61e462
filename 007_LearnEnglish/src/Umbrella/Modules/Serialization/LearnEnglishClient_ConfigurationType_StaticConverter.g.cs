using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal static class LearnEnglishClient_ConfigurationType_StaticConverter
	{
		private static readonly IDictionary<global::LearnEnglish.Client.ConfigurationType, string> _values;
		private static readonly IDictionary<string, global::LearnEnglish.Client.ConfigurationType> _reversedValues;

		public static string ToString(global::LearnEnglish.Client.ConfigurationType? value)
		{
			if (value == null)
			{
				return null;
			}
			return _values[(global::LearnEnglish.Client.ConfigurationType)value];
		}

		public static string ToString(global::LearnEnglish.Client.ConfigurationType value)
		{
			return _values[value];
		}

		public static global::LearnEnglish.Client.ConfigurationType FromString(string value)
		{
			if (value != null && _reversedValues.TryGetValue(value, out var result))
			{
				return result;
			}
			return global::LearnEnglish.Client.ConfigurationType.Production;
		}

		static LearnEnglishClient_ConfigurationType_StaticConverter()
		{
			var dict = new Dictionary<global::LearnEnglish.Client.ConfigurationType, string>(7);
			dict.Add(global::LearnEnglish.Client.ConfigurationType.Production, "Production");
			dict.Add(global::LearnEnglish.Client.ConfigurationType.ProductionChina, "ProductionChina");
			dict.Add(global::LearnEnglish.Client.ConfigurationType.Development, "Development");
			dict.Add(global::LearnEnglish.Client.ConfigurationType.DevelopmentStatic, "DevelopmentStatic");
			dict.Add(global::LearnEnglish.Client.ConfigurationType.Qa, "Qa");
			dict.Add(global::LearnEnglish.Client.ConfigurationType.QaChina, "QaChina");
			dict.Add(global::LearnEnglish.Client.ConfigurationType.StagingAndEdition, "StagingAndEdition");
			_values = dict;

			var reversedDict = new Dictionary<string, global::LearnEnglish.Client.ConfigurationType>(14, StringComparer.OrdinalIgnoreCase);
			reversedDict.Add("Production", global::LearnEnglish.Client.ConfigurationType.Production);
			reversedDict.Add("ProductionChina", global::LearnEnglish.Client.ConfigurationType.ProductionChina);
			reversedDict.Add("Development", global::LearnEnglish.Client.ConfigurationType.Development);
			reversedDict.Add("DevelopmentStatic", global::LearnEnglish.Client.ConfigurationType.DevelopmentStatic);
			reversedDict.Add("Qa", global::LearnEnglish.Client.ConfigurationType.Qa);
			reversedDict.Add("QaChina", global::LearnEnglish.Client.ConfigurationType.QaChina);
			reversedDict.Add("StagingAndEdition", global::LearnEnglish.Client.ConfigurationType.StagingAndEdition);
			reversedDict.Add("0", global::LearnEnglish.Client.ConfigurationType.Production);
			reversedDict.Add("1", global::LearnEnglish.Client.ConfigurationType.ProductionChina);
			reversedDict.Add("2", global::LearnEnglish.Client.ConfigurationType.Development);
			reversedDict.Add("3", global::LearnEnglish.Client.ConfigurationType.DevelopmentStatic);
			reversedDict.Add("4", global::LearnEnglish.Client.ConfigurationType.Qa);
			reversedDict.Add("5", global::LearnEnglish.Client.ConfigurationType.QaChina);
			reversedDict.Add("6", global::LearnEnglish.Client.ConfigurationType.StagingAndEdition);
			_reversedValues = reversedDict;

		}
	}
}
