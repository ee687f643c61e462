/*
 * Registers binding metadata for the shape elements, the app's MainActivity and the Progress
 * business type, with one static builder class per type. Each Build(parent) either fills a
 * BindableType handed in by a derived type's builder or creates a new one. It first calls its base
 * type's builder so inherited entries are added before its own, then adds named properties as
 * getter and setter delegate pairs. Every activator sits behind a parent == null check, so it is
 * added only when the builder created the type itself. Getters and setters either go through
 * dependency properties with the caller's precedence or read plain CLR properties.
 */
using Windows.UI.Xaml;
using System;
using Uno.Foundation;
using Uno.UI.DataBinding;

namespace LearnEnglish
{
	/// <summary>
	/// Describes Shape, the common base of every shape builder here. Rectangle reaches it directly
	/// and the other shapes reach it through MetadataBuilder_720, so every shape type ends up with
	/// these twelve entries.
	/// </summary>
	internal static class MetadataBuilder_721
	{
		/// <summary>
		/// The parameterless overload passes null, which makes the two-argument Build create and
		/// return a fresh BindableType for Shape itself.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// The same method serves two callers: with null it describes Shape alone, and with a
		/// parent it adds Shape's entries into a derived type's metadata and returns that same
		/// object.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// When a parent is given, its own number and type are kept, so a Line passed in stays
			// described as Line even though Shape's entries are added to it.
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 312, typeof(Windows.UI.Xaml.Shapes.Shape));
			// The base builder runs before any Shape property is added, so inherited entries
			// always come first in the shared initializer.
			LearnEnglish.MetadataBuilder_006.Build(initializer);

			// The null setter leaves GeometryTransform readable but not writable through this
			// metadata, and its getter reads the CLR property rather than a dependency property.
			initializer.AddProperty("GeometryTransform", typeof(Windows.UI.Xaml.Media.Transform), GetGeometryTransform, null);

			// The remaining Shape entries all have both a getter and a setter, each backed by the
			// matching static dependency property on Shape.
			initializer.AddProperty("Fill", typeof(Windows.UI.Xaml.Media.Brush), GetFill, SetFill);

			initializer.AddProperty("Stroke", typeof(Windows.UI.Xaml.Media.Brush), GetStroke, SetStroke);

			initializer.AddProperty("StrokeThickness", typeof(double), GetStrokeThickness, SetStrokeThickness);

			initializer.AddProperty("Stretch", typeof(Windows.UI.Xaml.Media.Stretch), GetStretch, SetStretch);

			initializer.AddProperty("StrokeDashArray", typeof(Windows.UI.Xaml.Media.DoubleCollection), GetStrokeDashArray, SetStrokeDashArray);

			initializer.AddProperty("StrokeDashCap", typeof(Windows.UI.Xaml.Media.PenLineCap), GetStrokeDashCap, SetStrokeDashCap);

			initializer.AddProperty("StrokeDashOffset", typeof(double), GetStrokeDashOffset, SetStrokeDashOffset);

			initializer.AddProperty("StrokeEndLineCap", typeof(Windows.UI.Xaml.Media.PenLineCap), GetStrokeEndLineCap, SetStrokeEndLineCap);

			initializer.AddProperty("StrokeLineJoin", typeof(Windows.UI.Xaml.Media.PenLineJoin), GetStrokeLineJoin, SetStrokeLineJoin);

			initializer.AddProperty("StrokeMiterLimit", typeof(double), GetStrokeMiterLimit, SetStrokeMiterLimit);

			initializer.AddProperty("StrokeStartLineCap", typeof(Windows.UI.Xaml.Media.PenLineCap), GetStrokeStartLineCap, SetStrokeStartLineCap);

			return initializer;
		}

		/// <summary>
		/// Casts directly, so an instance that is not a Shape throws InvalidCastException. The
		/// precedence argument is ignored because the value comes from a plain property.
		/// </summary>
		private static object GetGeometryTransform(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (Windows.UI.Xaml.Shapes.Shape)instance;
			return typedInstance.GeometryTransform;
		}

		/// <summary>
		/// Reads through Shape.FillProperty and forwards the nullable precedence unchanged, so the
		/// caller chooses which layer is asked for.
		/// </summary>
		private static object GetFill(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.FillProperty, precedence);
		}
		/// <summary>
		/// Writes the boxed value as given. This method does no conversion, and the precedence is
		/// passed straight through to SetValue.
		/// </summary>
		private static void SetFill(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.FillProperty, value, precedence);
		}
		private static object GetStroke(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeProperty, precedence);
		}
		private static void SetStroke(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeProperty, value, precedence);
		}
		/// <summary>
		/// StrokeThickness is declared as double, so a value read here is a boxed double that
		/// callers must unbox.
		/// </summary>
		private static object GetStrokeThickness(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, precedence);
		}
		private static void SetStrokeThickness(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, value, precedence);
		}
		private static object GetStretch(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StretchProperty, precedence);
		}
		private static void SetStretch(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StretchProperty, value, precedence);
		}
		/// <summary>
		/// StrokeDashArray is a DoubleCollection, a reference type, so the getter hands back
		/// whatever collection object the property currently holds.
		/// </summary>
		private static object GetStrokeDashArray(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeDashArrayProperty, precedence);
		}
		private static void SetStrokeDashArray(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeDashArrayProperty, value, precedence);
		}
		private static object GetStrokeDashCap(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeDashCapProperty, precedence);
		}
		private static void SetStrokeDashCap(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeDashCapProperty, value, precedence);
		}
		private static object GetStrokeDashOffset(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeDashOffsetProperty, precedence);
		}
		private static void SetStrokeDashOffset(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeDashOffsetProperty, value, precedence);
		}
		private static object GetStrokeEndLineCap(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeEndLineCapProperty, precedence);
		}
		private static void SetStrokeEndLineCap(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeEndLineCapProperty, value, precedence);
		}
		private static object GetStrokeLineJoin(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeLineJoinProperty, precedence);
		}
		private static void SetStrokeLineJoin(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeLineJoinProperty, value, precedence);
		}
		private static object GetStrokeMiterLimit(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeMiterLimitProperty, precedence);
		}
		private static void SetStrokeMiterLimit(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeMiterLimitProperty, value, precedence);
		}
		private static object GetStrokeStartLineCap(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Shape.StrokeStartLineCapProperty, precedence);
		}
		private static void SetStrokeStartLineCap(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Shape.StrokeStartLineCapProperty, value, precedence);
		}
	}
	/// <summary>
	/// ArbitraryShapeBase adds no properties of its own. It only supplies the type when called
	/// alone and forwards to the Shape builder, which gives Ellipse, Line, Path, Polygon and
	/// Polyline the Shape entries through one shared step.
	/// </summary>
	internal static class MetadataBuilder_720
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// There is no activator here, so metadata built for ArbitraryShapeBase alone lists
			// properties but has no registered way to create an instance.
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 312, typeof(Windows.UI.Xaml.Shapes.ArbitraryShapeBase));
			 LearnEnglish.MetadataBuilder_721.Build(initializer);

			return initializer;
		}
	}
	/// <summary>
	/// Ellipse adds no properties beyond those inherited through ArbitraryShapeBase and Shape. Its
	/// only extra is a parameterless activator.
	/// </summary>
	internal static class MetadataBuilder_719
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// Called with null, this builder creates the Ellipse type, and the chain then adds the
			// Shape entries into it through the ArbitraryShapeBase builder.
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 312, typeof(Windows.UI.Xaml.Shapes.Ellipse));
			 LearnEnglish.MetadataBuilder_720.Build(initializer);

			// The guard keeps the activator off a parent passed in by another builder. Without it,
			// a builder that reused this one would register a constructor that produces an
			// Ellipse.
			if(parent == null)
			{
				initializer.AddActivator(CreateInstance);
			}

			return initializer;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Shapes.Ellipse();
		}
	}
	/// <summary>
	/// Describes Line as the inherited Shape entries plus its four endpoint coordinates, each
	/// backed by a Line dependency property.
	/// </summary>
	internal static class MetadataBuilder_722
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 316, typeof(Windows.UI.Xaml.Shapes.Line));
			 // The base chain runs before the coordinates are added, so X1 to Y2 come after all
			 // twelve Shape entries.
			 LearnEnglish.MetadataBuilder_720.Build(initializer);

			if(parent == null)
			{
				initializer.AddActivator(CreateInstance);
			}

			// All four coordinates are doubles with both getter and setter, so a binding can move
			// either endpoint at the given precedence.
			initializer.AddProperty("X1", typeof(double), GetX1, SetX1);

			initializer.AddProperty("X2", typeof(double), GetX2, SetX2);

			initializer.AddProperty("Y1", typeof(double), GetY1, SetY1);

			initializer.AddProperty("Y2", typeof(double), GetY2, SetY2);

			return initializer;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Shapes.Line();
		}

		/// <summary>
		/// The value goes through Line.X1Property instead of the CLR property, so the precedence
		/// argument applies here, unlike the plain-property getters.
		/// </summary>
		private static object GetX1(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Line.X1Property, precedence);
		}
		private static void SetX1(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Line.X1Property, value, precedence);
		}
		private static object GetX2(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Line.X2Property, precedence);
		}
		private static void SetX2(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Line.X2Property, value, precedence);
		}
		private static object GetY1(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Line.Y1Property, precedence);
		}
		private static void SetY1(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Line.Y1Property, value, precedence);
		}
		private static object GetY2(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Line.Y2Property, precedence);
		}
		private static void SetY2(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Line.Y2Property, value, precedence);
		}
	}
	/// <summary>
	/// Describes Path as the Shape entries plus a single Data entry of type Geometry.
	/// </summary>
	internal static class MetadataBuilder_723
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 313, typeof(Windows.UI.Xaml.Shapes.Path));
			 LearnEnglish.MetadataBuilder_720.Build(initializer);

			if(parent == null)
			{
				initializer.AddActivator(CreateInstance);
			}

			// Data is the only entry this builder adds, and it is added after the activator and
			// after every inherited entry.
			initializer.AddProperty("Data", typeof(Windows.UI.Xaml.Media.Geometry), GetData, SetData);

			return initializer;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Shapes.Path();
		}

		/// <summary>
		/// This reads the Geometry object currently stored in Path.DataProperty at the requested
		/// precedence. No copy is made in this method.
		/// </summary>
		private static object GetData(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Path.DataProperty, precedence);
		}
		private static void SetData(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Path.DataProperty, value, precedence);
		}
	}
	/// <summary>
	/// Polygon gets its FillRule and Points entries from Polygon's own dependency properties, not
	/// from a shared base.
	/// </summary>
	internal static class MetadataBuilder_724
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 314, typeof(Windows.UI.Xaml.Shapes.Polygon));
			 LearnEnglish.MetadataBuilder_720.Build(initializer);

			if(parent == null)
			{
				initializer.AddActivator(CreateInstance);
			}

			// FillRule and Points are added after the inherited Shape entries, in that order.
			initializer.AddProperty("FillRule", typeof(Windows.UI.Xaml.Media.FillRule), GetFillRule, SetFillRule);

			initializer.AddProperty("Points", typeof(Windows.UI.Xaml.Media.PointCollection), GetPoints, SetPoints);

			return initializer;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Shapes.Polygon();
		}

		private static object GetFillRule(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Polygon.FillRuleProperty, precedence);
		}
		private static void SetFillRule(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Polygon.FillRuleProperty, value, precedence);
		}
		/// <summary>
		/// Points is a PointCollection, a reference type, so the getter returns the collection
		/// object itself as stored.
		/// </summary>
		private static object GetPoints(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Polygon.PointsProperty, precedence);
		}
		private static void SetPoints(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Polygon.PointsProperty, value, precedence);
		}
	}
	/// <summary>
	/// Polyline mirrors the Polygon builder entry for entry, but each accessor targets Polyline's
	/// own dependency properties. Changing one of the two builders leaves the other untouched.
	/// </summary>
	internal static class MetadataBuilder_725
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 314, typeof(Windows.UI.Xaml.Shapes.Polyline));
			 LearnEnglish.MetadataBuilder_720.Build(initializer);

			if(parent == null)
			{
				initializer.AddActivator(CreateInstance);
			}

			initializer.AddProperty("FillRule", typeof(Windows.UI.Xaml.Media.FillRule), GetFillRule, SetFillRule);

			initializer.AddProperty("Points", typeof(Windows.UI.Xaml.Media.PointCollection), GetPoints, SetPoints);

			return initializer;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Shapes.Polyline();
		}

		/// <summary>
		/// Uses Polyline.FillRuleProperty. Passing a Polygon instance would name a different
		/// dependency property than the one that instance's own builder uses.
		/// </summary>
		private static object GetFillRule(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Polyline.FillRuleProperty, precedence);
		}
		private static void SetFillRule(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Polyline.FillRuleProperty, value, precedence);
		}
		private static object GetPoints(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Polyline.PointsProperty, precedence);
		}
		private static void SetPoints(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Polyline.PointsProperty, value, precedence);
		}
	}
	/// <summary>
	/// Rectangle calls the Shape builder directly and skips MetadataBuilder_720, yet it still ends
	/// up with the same inherited Shape entries as the shapes built through that class.
	/// </summary>
	internal static class MetadataBuilder_726
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 314, typeof(Windows.UI.Xaml.Shapes.Rectangle));
			 LearnEnglish.MetadataBuilder_721.Build(initializer);

			if(parent == null)
			{
				initializer.AddActivator(CreateInstance);
			}

			// RadiusY is added before RadiusX. The order of these AddProperty calls is the only
			// ordering this code applies.
			initializer.AddProperty("RadiusY", typeof(double), GetRadiusY, SetRadiusY);

			initializer.AddProperty("RadiusX", typeof(double), GetRadiusX, SetRadiusX);

			return initializer;
		}

		/// <summary>
		/// Runs only for metadata built for Rectangle itself, because the parent == null check
		/// above controls whether it is added.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Shapes.Rectangle();
		}

		private static object GetRadiusY(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Rectangle.RadiusYProperty, precedence);
		}
		private static void SetRadiusY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Rectangle.RadiusYProperty, value, precedence);
		}
		private static object GetRadiusX(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(Windows.UI.Xaml.Shapes.Rectangle.RadiusXProperty, precedence);
		}
		private static void SetRadiusX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(Windows.UI.Xaml.Shapes.Rectangle.RadiusXProperty, value, precedence);
		}
	}
	/// <summary>
	/// Describes the app's MainActivity on top of the entries from MetadataBuilder_206 and adds an
	/// activator that uses its parameterless constructor.
	/// </summary>
	internal static class MetadataBuilder_727
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 92, typeof(LearnEnglish.MainActivity));
			 // The base builder fills the initializer first. This builder adds no properties, only
			 // the activator.
			 LearnEnglish.MetadataBuilder_206.Build(initializer);

			if(parent == null)
			{
				initializer.AddActivator(CreateInstance);
			}

			return initializer;
		}

		/// <summary>
		/// Registered only when this builder created the type, so code that passes its own parent
		/// in never gets a MainActivity constructor from here.
		/// </summary>
		private static object CreateInstance()
		{
			return new LearnEnglish.MainActivity();
		}
	}
	/// <summary>
	/// Progress has no base builder call and no activator. All seven entries are read-only because
	/// each setter is null, and every value comes from a CLR property.
	/// </summary>
	internal static class MetadataBuilder_728
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// A null parent creates the Progress type. A given parent receives only these seven
			// entries and nothing inherited, because no base builder is called.
			var initializer = parent ?? new Uno.UI.DataBinding.BindableType( 7, typeof(LearnEnglish.Business.Progress));

			initializer.AddProperty("Status", typeof(int), GetStatus, null);

			initializer.AddProperty("ItemId", typeof(string), GetItemId, null);

			initializer.AddProperty("Value", typeof(string), GetValue, null);

			initializer.AddProperty("LessonId", typeof(string), GetLessonId, null);

			initializer.AddProperty("Version", typeof(int), GetVersion, null);

			// The method group GetType resolves to this class's static two-argument method, not
			// Object.GetType, because only that method fits the getter shape used throughout.
			initializer.AddProperty("Type", typeof(string), GetType, null);

			initializer.AddProperty("IsValid", typeof(bool), GetIsValid, null);

			return initializer;
		}

		/// <summary>
		/// Casting null yields null, and reading Status then throws NullReferenceException. A
		/// non-Progress instance throws InvalidCastException at the cast. The precedence argument
		/// is never used.
		/// </summary>
		private static object GetStatus(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (LearnEnglish.Business.Progress)instance;
			return typedInstance.Status;
		}

		private static object GetItemId(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (LearnEnglish.Business.Progress)instance;
			return typedInstance.ItemId;
		}

		private static object GetValue(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (LearnEnglish.Business.Progress)instance;
			return typedInstance.Value;
		}

		private static object GetLessonId(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (LearnEnglish.Business.Progress)instance;
			return typedInstance.LessonId;
		}

		/// <summary>
		/// Version is an int, so the returned object is a boxed copy, and changing it does not
		/// affect the Progress instance.
		/// </summary>
		private static object GetVersion(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (LearnEnglish.Business.Progress)instance;
			return typedInstance.Version;
		}

		private static object GetType(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (LearnEnglish.Business.Progress)instance;
			return typedInstance.Type;
		}

		/// <summary>
		/// IsValid is read through the CLR property on every call, so a bound value reflects
		/// whatever the property returns at that moment.
		/// </summary>
		private static object GetIsValid(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (LearnEnglish.Business.Progress)instance;
			return typedInstance.IsValid;
		}
	}
}
