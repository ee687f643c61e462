using System.Collections;
using System.Collections.Generic;

namespace velneNex.Umbrella.Collections.Tracking;

/// <summary>
/// The methods for tracking changes.
/// </summary>
public interface ICollectionTrackingVisitor
{
	/// <summary>
	/// Marks an item as ADDED.
	/// </summary>
	/// <example>
	/// <code>
	/// var visitor = visitable.CreateTrackingVisitor(item, new CollectionTrackingStrategy(_authority));
	/// visitor.AddItem(item, (tracker, stuffAppliedBefore) => tracker.MarkAsAdded(item));
	/// </code>
	/// </example>
	void AddItem(object item, ICollectionTrackingCallbacks callbacks);

	/// <summary>
	/// Marks an item as UNTOUCHED.
	/// </summary>
	/// <example>
	/// <code>
	/// var visitor = visitable.CreateTrackingVisitor(item, new CollectionTrackingStrategy(_authority));
	/// visitor.SameItem(item, (tracker, stuffAppliedBefore) => tracker.MarkAsUntouched(item));
	/// </code>
	/// </example>
	void SameItem(object original, object updated, ICollectionTrackingCallbacks callbacks);

	/// <summary>
	/// Marks an item as UPDATED.
	/// This replacement may not be allowed (ther strategy may track the item as a Remove for example) and return a false.
	/// </summary>
	/// <example>
	/// <code>
	/// var visitor = visitable.CreateTrackingVisitor(item, new CollectionTrackingStrategy(_authority));
	/// visitor.ReplaceItem(before, after, (tracker, stuffAppliedBefore) => tracker.MarkAsUpdated(before, after))
	/// </code>
	/// </example>
	bool ReplaceItem(object original, object updated, ICollectionTrackingCallbacks callbacks);

	/// <summary>
	/// Marks an item as REMOVED.
	/// </summary>
	/// <example>
	/// <code>
	/// var visitor = visitable.CreateTrackingVisitor(item, new CollectionTrackingStrategy(_authority));
	/// visitor.RemoveItem(item, (tracker, stuffAppliedBefore) => tracker.MarkAsRemoved(item));
	/// </code>
	/// </example>
	void RemoveItem(object item, ICollectionTrackingCallbacks callbacks);

	/// <summary>
	/// Marks the collection as being RESET.
	/// </summary>
	/// <remarks>
	/// There is the old items (how to restore them)
	/// And the new items (how to mark thim as synced).
	/// </remarks>
	/// <example>
	/// <code>
	/// var visitor = visitable.CreateTrackingVisitor(item, new CollectionTrackingStrategy(_authority));
	/// visitor.Reset(oldItems, newItems, (tracker, stuffAppliedBefore) => tracker.MarkAsReset(oldItems, newItems));
	/// </code>
	/// </example>
	void Reset(IList oldItems, IList newItems, ICollectionTrackingCallbacks callbacks);
}
