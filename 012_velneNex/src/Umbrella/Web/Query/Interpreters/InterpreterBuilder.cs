/*
 * Builds an ordered interpreter pipeline immutably. Each Append or Insert returns a new builder
 * around a new list and leaves the original unchanged. Interpreter wraps the list in a
 * CompositeInterpreter, where earlier entries see the response first and wrap the later ones. In
 * DefaultPipeline, the 204 check therefore cuts off everything after it. The empty-collection and
 * default checks inspect results that the later call, endpoint and unit interpreters produce. The
 * composite is created on first read and cached per builder.
 */
using System.Collections.Immutable;
using System.Reactive;
using Umbrella.Web.Query._ApiEndpoints_.Interpreters;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	public sealed class InterpreterBuilder
	{
		private readonly ImmutableList<IApiEndpointInterpreter> _interpreters;
		private IApiEndpointInterpreter _interpreter;

		/// <summary>
		/// A builder with no interpreters. Its composite calls the caller's inner delegate
		/// directly.
		/// </summary>
		public static InterpreterBuilder Empty = new InterpreterBuilder();
		/// <summary>
		/// This is a property, not a field, so each read builds a new builder with new interpreter
		/// instances.
		/// </summary>
		public static InterpreterBuilder DefaultPipeline
			=> new InterpreterBuilder()
				.AppendHttp204ToEmptyInterpreter()
				.AppendHttpErrorInterpreter()
				.AppendEmptyCollectionToEmptyInterpreter()
				.AppendDefaultToEmptyInterpreter()
				.AppendCallInterpreter()
				.AppendEndpointInterpretOverride()
				.AppendInterpreter(UnitResultInterpreter<Unit>.ReactiveUnit);

		public InterpreterBuilder()
		{
			_interpreters = ImmutableList<IApiEndpointInterpreter>.Empty;
		}

		private InterpreterBuilder(ImmutableList<IApiEndpointInterpreter> interpreters)
		{
			_interpreters = interpreters;
		}

		public InterpreterBuilder AppendInterpreter(IApiEndpointInterpreter interpreter)
			=> new InterpreterBuilder(_interpreters.Add(interpreter));

		/// <summary>
		/// The new interpreter goes just before the first entry of type TRef. For example,
		/// inserting before CallInterpreter in DefaultPipeline places it at index 4. If no entry
		/// matches, ArgumentOutOfRangeException is thrown.
		/// </summary>
		public InterpreterBuilder InsertInterpreterBefore<TRef>(IApiEndpointInterpreter interpreter)
			where TRef : IApiEndpointInterpreter
		{
			for (var i = 0; i < _interpreters.Count; i++)
			{
				if (_interpreters[i] is TRef)
				{
					return new InterpreterBuilder(_interpreters.Insert(i, interpreter));
				}
			}

			throw new System.ArgumentOutOfRangeException();
		}

		/// <summary>
		/// The list never changes after construction, so the cached composite stays valid for the
		/// builder's lifetime.
		/// </summary>
		public IApiEndpointInterpreter Interpreter
			=> _interpreter ?? (_interpreter = new CompositeInterpreter(_interpreters));
	}

	/// <summary>
	/// Each helper appends a new instance of its interpreter, so each builder chain gets its own
	/// instances.
	/// </summary>
	public static class InterpreterBuilderExtensions
	{
		public static InterpreterBuilder AppendHttp204ToEmptyInterpreter(this InterpreterBuilder builder)
			=> builder.AppendInterpreter(new Http204ToEmptyInterpreter());

		public static InterpreterBuilder AppendHttpErrorInterpreter(this InterpreterBuilder builder)
			=> builder.AppendInterpreter(new velneNex.Umbrella.Web.Query.Interpreters.HttpErrorInterpreter());

		public static InterpreterBuilder AppendEmptyCollectionToEmptyInterpreter(this InterpreterBuilder builder)
			=> builder.AppendInterpreter(new EmptyCollectionToEmptyInterpreter());
		public static InterpreterBuilder AppendDefaultToEmptyInterpreter(this InterpreterBuilder builder)
			=> builder.AppendInterpreter(new DefaultToEmptyInterpreter());
		public static InterpreterBuilder AppendCallInterpreter(this InterpreterBuilder builder)
			=> builder.AppendInterpreter(new CallInterpreter());
		public static InterpreterBuilder AppendEndpointInterpretOverride(this InterpreterBuilder builder)
			=> builder.AppendInterpreter(new EndpointInterpretOverride());
	}
}
