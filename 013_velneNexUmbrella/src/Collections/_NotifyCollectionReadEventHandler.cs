namespace velneNex.Umbrella.Collections;

/// <summary>
/// Represents the method that will handle the <see cref="INotifyCollectionRead.CollectionRead"/> event of a <see cref="INotifyCollectionRead"/>
/// </summary>
/// <param name="sender"></param>
/// <param name="args"></param>
public delegate void NotifyCollectionReadEventHandler(object sender, NotifyCollectionReadEventArgs args);
