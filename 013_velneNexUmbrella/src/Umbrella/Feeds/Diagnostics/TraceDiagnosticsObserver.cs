/*
 * Writes feed, state, property, dependency, notification and subscription events to an event
 * provider fetched by a fixed Guid, each under a numeric event id. Every handler checks IsEnabled
 * first, so argument strings are built only while tracing is on. The single instance is exposed
 * through Instance, and most interface methods are implemented explicitly, so they are reachable
 * only through IFeedsDiagnosticsObserver.
 */
using System;
using velneNex.Umbrella.Diagnostics.Eventing;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.States;

namespace Umbrella.Feeds.Diagnostics
{
	internal class TraceDiagnosticsObserver : IFeedsDiagnosticsObserver
	{
		public static class TraceProvider
		{
			public static readonly Guid Id = Guid.Parse("{EEF3EA63-97F3-421E-B88D-8D996D1E0295}");
		}

		/// <summary>
		/// Obtained once in the static initializer and shared by all calls.
		/// </summary>
		private static readonly IEventProvider _trace = Tracing.Get(TraceProvider.Id);

		public static TraceDiagnosticsObserver Instance { get; } = new TraceDiagnosticsObserver();

		private TraceDiagnosticsObserver()
		{
		}

		void IFeedsDiagnosticsObserver.ReportProperty(ILazyFeedProperty property, ILazyFeedPropertyValue proxy)
		{
			if (_trace.IsEnabled)
			{
				// The file name and line number are joined with a semicolon into one field.
				_trace.WriteEvent(7/* PropertyOfAFeedWasRead */, property.Owner.Id.ToString(), property.Name, property.Kind.ToString(), property.FileName + ";" + property.LineNumber);
			}
		}

		void IFeedsDiagnosticsObserver.ReportPropertyMaterialized<T>(ILazyFeedProperty property, T value, Exception? error)
		{
			if (_trace.IsEnabled)
			{
				// When the materialized value is a feed, its value type's name is logged in the
				// innerFeedId field; otherwise null.
				var innerFeedId = (value as IFeed)?.ValueType.ToString();

				_trace.WriteEvent(8/* PropertyOfAFeedWasMaterialized */, property.Owner.Id.ToString(), property.Name, property.Kind.ToString(), innerFeedId, error?.Message);
			}
		}

		void IFeedsDiagnosticsObserver.ReportNewFeed(IFeed feed)
		{
			if (_trace.IsEnabled)
			{
				// Feeds not implementing IFeedDiagnostics produce no event, since the id and
				// declaring property come from that interface.
				if (feed is IFeedDiagnostics diagnostics)
				{
					_trace.WriteEvent(1/* NewFeedCreated */, feed.Name!, diagnostics.Id, feed.ValueType.ToString(), diagnostics.Property.FileName + ";" + diagnostics.Property.LineNumber);
				}
			}
		}

		void IFeedsDiagnosticsObserver.ReportDynamicDependency(long dependencyId, IProgressReporter child, IFeed parent)
		{
			if (_trace.IsEnabled)
			{
				var parentDiagnostics = parent as IFeedDiagnostics;
				var childDiagnostics = child as IFeedDiagnostics;

				// Either side may lack IFeedDiagnostics, in which case its id is passed as null.
				_trace.WriteEvent(2/* DynamicDependencyAdded */, parent.Name!, parentDiagnostics?.Id, parent.ValueType.ToString(), child.Name!, childDiagnostics?.Id);
			}
		}

		public void RemoveDynamicDependency(long dependencyId)
		{
		}

		void IFeedsDiagnosticsObserver.ReportNewState(IState state)
		{
			if (_trace.IsEnabled)
			{
				_trace.WriteEvent(3/* NewStateCreated */, state.Name!, state.ValueType.ToString());
			}
		}

		void IFeedsDiagnosticsObserver.ReportNotification(IFeed feed, (long traceId, long index, IFeedNotification value) value)
		{
			if (_trace.IsEnabled)
			{
				// Data is stringified only when present, so a notification without data logs null.
				_trace.WriteEvent(4/* NewNotification */, value.value.Id, value.value.Source?.Name, value.value.Status.ToString(), value.value.Tracker?.Id, value.value.Data is null ? null : value.value.Data.ToString());
			}
		}

		void IFeedsDiagnosticsObserver.ReportSubscriptionStart(IFeed feed, (long traceId, int before) info)
		{
			if (_trace.IsEnabled)
			{
				if (feed is IFeedDiagnostics diagnostics)
				{
					// Logs both the feed's own id and the trace id from info.
					_trace.WriteEvent(5/* SubscriptionStarted */, feed.Name!, diagnostics.Id.ToString(), info.traceId.ToString());
				}
			}
		}

		void IFeedsDiagnosticsObserver.ReportSubscriptionStop(IFeed feed, (long traceId, int before) info)
		{
			if (_trace.IsEnabled)
			{
				if (feed is IFeedDiagnostics diagnostics)
				{
					_trace.WriteEvent(6/* SubscriptionStopped */, feed.Name!, diagnostics.Id.ToString(), info.traceId.ToString());
				}
			}
		}

		public void ReportNewTransactionInstance(PropagationTracker tracker)
		{
		}
	}
}
