/*
 * Keeps a shared table from full type names to builder delegates, answers lookups by name or by
 * Type by running the matching builder, and ForceInitialize runs every stored builder once.
 */
using System;
using Uno.UI.DataBinding;
using Uno.UI.Xaml;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml.Resources;
using System.Collections;
using Uno.UI.Xaml.Input;
using Windows.UI.Xaml.Input;
using Uno.UI.Data;
using Windows.UI.Text;

namespace LearnEnglish
{
	public partial class BindableMetadataProvider : IBindableMetadataProvider
	{
		/// <summary>
		/// Static, so all provider instances share one table.
		/// </summary>
		private static Hashtable _bindableTypeCacheByFullName = new Hashtable
		{
		};

		public void ForceInitialize()
		{
			// The returned IBindableType is discarded, so only the builder's side effects remain.
			foreach (TypeBuilderDelegate builder in _bindableTypeCacheByFullName.Values)
			{
				builder();
			}
		}
		public IBindableType GetBindableTypeByFullName(string fullName)
		{
			// An absent key yields null, and the as cast yields null for a non-delegate value, so
			// both cases return null.
			var builder = _bindableTypeCacheByFullName[fullName] as TypeBuilderDelegate;
			if (builder != null)
			{
				return builder();
			}

			return null; //Returns null if no matching full name was found
		}
		public IBindableType GetBindableTypeByType(Type type)
		{
			// A null FullName makes the Hashtable indexer throw ArgumentNullException.
			var builder = _bindableTypeCacheByFullName[type.FullName] as TypeBuilderDelegate;
			if (builder != null)
			{
				return builder();
			}

			return null; //Returns null if no matching full name was found
		}
		private delegate IBindableType TypeBuilderDelegate();
	}
}
