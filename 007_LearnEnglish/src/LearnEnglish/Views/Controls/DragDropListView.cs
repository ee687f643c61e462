/*
 * Lets the user reorder the items of an ItemsControl on Android by dragging one of them
 * vertically. PrepareContainerForItemOverride collects each item's ContentPresenter, in order,
 * into _draggableOptions. OnLoaded attaches a TouchListener that passes Down, Move and Up events
 * to HandleDown, HandleMove and HandleUp. Those handlers share their state through the control's
 * private fields: the picked index, the target index, the finger offset and the control's
 * on-screen top. On Up the picked presenter is moved within the collection, ItemsSource is
 * replaced with the reordered contents, and the same array is passed to OrderChangedCommand.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Android.Graphics;
using Android.Views;
using Uno.UI;
using Uno.UI.Extensions;
using velneNex.Umbrella.Presentation.ActiveCommands;
using Uno.Extensions;
using Uno.Disposables;
using Windows.UI;

namespace LearnEnglish.Views.Controls
{
    public partial class DragDropListView : ItemsControl
    {
        #region ActiveCommand properties

        /// <summary>
        /// Receives the reordered content array after each drop; when it is unset, drops still
        /// reorder the list but nothing is notified.
        /// </summary>
        public static readonly DependencyProperty OrderChangedCommandProperty =
            DependencyProperty.Register(nameof(OrderChangedCommand), typeof(IActiveCommand), typeof(DragDropListView),
                new PropertyMetadata(null));

        public IActiveCommand OrderChangedCommand
        {
            get { return (IActiveCommand)this.GetValue(OrderChangedCommandProperty); }
            set { SetValue(OrderChangedCommandProperty, value); }
        }

        #endregion

        /// <summary>
        /// Item containers in display order, indexed with the same indices as ItemsSource; filled
        /// only by PrepareContainerForItemOverride and restarted when the first item's container is
        /// prepared.
        /// </summary>
        private ObservableCollection<ContentPresenter> _draggableOptions = new ObservableCollection<ContentPresenter>();
        /// <summary>
        /// App bar plus status bar height in logical units, read once at construction; both
        /// resources must hold doubles for the casts to succeed, and the sum is subtracted from the
        /// control's screen top in OnTouch.
        /// </summary>
        private readonly double _topAreaHeight = (double)Application.Current.Resources["ApplicationBarDouble"] + (double)Application.Current.Resources["StatusBarDouble"];

        public DragDropListView()
        { }

        /* DRAG AND DROP PART */

        private Point _draggedContentOffset = new Point();
        private Point _initialContentPosition = new Point();
        /// <summary>
        /// -1 means no drag in progress, and HandleMove and HandleUp then do nothing; it is not
        /// cleared on Up, but keeps its value until the next Down overwrites it.
        /// </summary>
        private int _draggedOptionIndex = -1;
        private int _replacedOptionIndex = -1;
        /// <summary>
        /// Last target that differed from the previous one; HandleMove re-lays out the other items
        /// only when it changes, and HandleUp drops the item there and then resets it to -1.
        /// </summary>
        private int _lastValidReplacedOptionIndex = -1;
        private int[] _renderedControlPosition = new int[2];

        private float _intialEventY = 0;
        private float _initialFirstOptionTopY;
        private float _initialLastOptionTopY;

        internal class TouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            public bool OnTouch(View v, MotionEvent e)
            {
                var view = v as DragDropListView;

                // Refreshed on every event, then turned into logical units minus _topAreaHeight.
                // Example with Scale 2 and _topAreaHeight 80: a screen top of 400 px becomes 400 /
                // 2 - 80 = 120.
                v.GetLocationOnScreen(view._renderedControlPosition);

                view._renderedControlPosition[1] = (int)(view._renderedControlPosition[1] / ViewHelper.Scale) - (int)view._topAreaHeight;

                // Order matters: UnlockItems reads the index that HandleDown has just set.
                if (e.Action == MotionEventActions.Down)
                {
                    HandleDown(view, e);

                    // Unlock items from parent
                    view.UnlockItems();
                }

                if (e.Action == MotionEventActions.Move)
                {
                    HandleMove(view, e);
                }

                // Pick up or drop item
                if (e.Action == MotionEventActions.Up)
                {
                    HandleUp(view);
                }

                // Tell the framework that the event was handled
                return true;
            }

            private void HandleDown(DragDropListView view, MotionEvent e)
            {
                view._intialEventY = e.RawY;

                var scaledEventCoordinates = GetScaledEventCoordinates(e);
                // A touch outside the items' vertical range clears the drag index, so the Move and
                // Up events that follow are ignored.
                if (IsWithinBounds(scaledEventCoordinates, view))
                {
                    view._draggedOptionIndex = RetrieveIndex(scaledEventCoordinates, view);

                    if (view._draggedOptionIndex != -1)
                    {
                        // The offset stored below is the finger's distance from the picked item's
                        // top, truncated to an int because Point holds ints. HandleMove sets the
                        // item's top to RawY minus this offset, so the item follows the finger
                        // without jumping.
                        var picked = view._draggableOptions[view._draggedOptionIndex];

                        view._initialContentPosition.Y = (int)picked.GetY();

                        var cpFirst = view._draggableOptions[0];
                        var cpLast = view._draggableOptions[view._draggableOptions.Count - 1];

                        view._initialFirstOptionTopY = cpFirst.GetY();
                        view._initialLastOptionTopY = cpLast.GetY();

                        // get the touch position relative to the picked imageview
                        view._draggedContentOffset.Y = (int)(e.RawY - picked.GetY());
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    view._draggedOptionIndex = -1;
                }
            }

            private void HandleMove(DragDropListView view, MotionEvent e)
            {
                // if the user is not dragging then ignore the move
                if (view._draggedOptionIndex == -1)
                    return;

                var newTopY = e.RawY - view._draggedContentOffset.Y;

                var pickedView = view._draggableOptions[view._draggedOptionIndex];

                // Raise item during drag
                pickedView.SetZ(1.0f);

                // Move picked item
                pickedView.SetY(newTopY);

                double topY = newTopY / ViewHelper.Scale;
                double bottomY = newTopY / ViewHelper.Scale + pickedView.ActualHeight;

                var lastViewMaxPoint = view._draggableOptions
                           .Where(option => option != pickedView)
                           .Max(option => option.GetY() / ViewHelper.Scale + option.ActualHeight);

                // Ensure user can drop at end of list
                if (bottomY > lastViewMaxPoint + 20 * ViewHelper.Scale)
                {
                    view._replacedOptionIndex = view._draggableOptions.Count - 1;
                }
                else if (bottomY < 0)
                {
                    view._replacedOptionIndex = 0;
                }
                else
                {
                    // Otherwise the target is the first item whose middlePoint (its top plus its
                    // height plus 20) lies strictly between the dragged item's top and bottom. An
                    // item already shifted by TranslationY stands in its neighbour's slot, so its
                    // index is raised by one when it is shifted down and lowered by one when
                    // shifted up. No match yields -1, which leaves the previous target in place.
                    view._replacedOptionIndex = view._draggableOptions.Where(option =>
                                                {
                                                    var rect = option.GetY() / ViewHelper.Scale;
                                                    var bottomRect = option.ActualHeight;
                                                    var middlePoint = rect + bottomRect + 20;

                                                    return topY < middlePoint && bottomY > middlePoint;
                                                })
                                                .Select(option =>
                                                {
                                                    var index = view._draggableOptions.IndexOf(option);

                                                    if (option.TranslationY > 0)
                                                    {
                                                        index++;
                                                    }
                                                    else if (option.TranslationY < 0)
                                                    {
                                                        index--;
                                                    }

                                                    return index;
                                                })
                                                .DefaultIfEmpty(-1)
                                                .FirstOrDefault();
                }

                // Re-layout happens only when the target changes, so repeated Moves over the same
                // slot don't restart the animations.
                if (view._replacedOptionIndex != -1 && view._lastValidReplacedOptionIndex != view._replacedOptionIndex)
                {
                    view._lastValidReplacedOptionIndex = view._replacedOptionIndex;

                    // original position
                    if (view._replacedOptionIndex == view._draggedOptionIndex)
                    {
                        foreach (var cp in view._draggableOptions)
                        {
                            if (cp != pickedView)
                            {
                                cp.Animate().TranslationY(0).SetDuration(50);
                            }
                        }
                    }
                    else
                    {
                        // Items between the origin and the target slide by the dragged item's
                        // height, converted back to pixels, to open a gap; all other items reset.
                        // Example with 5 items: dragging index 1 to 3 moves items 2 and 3 up and
                        // leaves 0 and 4 alone, while dragging 3 to 1 moves items 1 and 2 down.
                        for (int i = 0; i < view._draggableOptions.Count; i++)
                        {
                            var cp = view._draggableOptions[i];

                            if (cp != pickedView)
                            {
                                if (i > view._draggedOptionIndex)
                                {
                                    if (i <= view._replacedOptionIndex)
                                    {
                                        cp.TranslationY = (float)(-pickedView.ActualHeight * ViewHelper.Scale);
                                    }
                                    else
                                    {
                                        cp.TranslationY = 0;
                                    }
                                }
                                else if (i >= view._replacedOptionIndex)
                                {
                                    cp.TranslationY = (float)(pickedView.ActualHeight * ViewHelper.Scale);
                                }
                                else
                                {
                                    cp.TranslationY = 0;
                                }
                            }
                        }
                    }
                }
            }

            private void HandleUp(DragDropListView view)
            {
                // check for a valid index
                if (view._draggedOptionIndex == -1)
                {
                    return;
                }

                // No target was ever found, so the item returns to its starting slot and the Move
                // below changes nothing.
                if (view._lastValidReplacedOptionIndex == -1)
                    view._lastValidReplacedOptionIndex = view._draggedOptionIndex;

                view._draggableOptions.ForEach(option =>
                {
                    option.Opacity = 1;
                });

                // The presenters are reordered, then their contents become the new ItemsSource
                // array that PrepareContainerForItemOverride reads, and the same array goes to
                // OrderChangedCommand.
                view._draggableOptions.Move(view._draggedOptionIndex, view._lastValidReplacedOptionIndex);
                var options = view._draggableOptions.Select(option => option.Content).ToArray();
                view.ItemsSource = options;
                view.OnItemsOrderChanged(options);

                view._lastValidReplacedOptionIndex = -1;

                // Shifts are cleared on the presenters held before the rebind; the Z raised during
                // Move is reset only by UnlockItems on the next Down.
                view._draggableOptions.ForEach(option =>
                {
                    option.TranslationY = 0;
                });
            }

            /// <summary>
            /// This tests height only. The touch, taken relative to the adjusted control top, must
            /// lie below _topAreaHeight and no deeper than the items' total height plus
            /// _topAreaHeight. Continuing the OnTouch example (top 120, _topAreaHeight 80), a touch
            /// at 300 gives 180, which passes when the items total at least 100.
            /// </summary>
            private bool IsWithinBounds(Point scaledEventCoordinates, DragDropListView v)
            {
                var viewAreaHeight = v._draggableOptions.Select(o => o.ActualHeight).Sum() + v._topAreaHeight;

                if (scaledEventCoordinates.Y - v._renderedControlPosition[1] <= viewAreaHeight
                        && scaledEventCoordinates.Y - v._renderedControlPosition[1] > v._topAreaHeight)
                    return true;

                return false;
            }

            /// <summary>
            /// Returns the index of the first presenter whose on-screen rectangle, in logical
            /// units, strictly contains the point, or -1 when none does.
            /// </summary>
            private int RetrieveIndex(Point scaledEventCoordinates, DragDropListView v)
            {
                return v._draggableOptions.FirstOrDefault(optionContent =>
                                    {
                                        var left = new int[2];

                                        optionContent.GetLocationOnScreen(left);

                                        var leftPoint = (double)left[0] / ViewHelper.Scale;
                                        var topPoint = (double)left[1] / ViewHelper.Scale;

                                        return scaledEventCoordinates.X > leftPoint && scaledEventCoordinates.X < leftPoint + optionContent.ActualWidth
                                            && scaledEventCoordinates.Y > topPoint && scaledEventCoordinates.Y < topPoint + optionContent.ActualHeight;

                                    })
                                    .SelectOrDefault(cp => v._draggableOptions.IndexOf(cp), -1);
            }

            private Point GetScaledEventCoordinates(MotionEvent e)
            {
                return new Point((int)(e.RawX / ViewHelper.Scale), (int)(e.RawY / ViewHelper.Scale));
            }
        }

        private void OnItemsOrderChanged(object options)
        {
            if (OrderChangedCommand != null)
                OrderChangedCommand.StartExecute(options);
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            SetOnTouchListener(new TouchListener());
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);

            // Presenters are collected only when ItemsSource is an object array; with any other
            // source the list stays empty and RetrieveIndex finds nothing to drag.
            if (element is ContentPresenter cp)
            {
                if (this.ItemsSource is object[] ip)
                {
                    // The first item's container restarts the list, so a rebind does not append to
                    // the old one; because IndexOf returns the first match, an item equal to the
                    // first one also restarts it.
                    if (ip.IndexOf(item) == 0)
                    {
                        _draggableOptions.Clear();
                    }

                    cp.TranslationY = 0;

                    _draggableOptions.Add(cp);
                }
            }
        }

        private void SetOptions(object optionsObj)
        {
            var options = optionsObj as object[];

            if (options != null && options.Length > 0)
            {
                foreach (ContentPresenter option in _draggableOptions)
                {
                    option.Content = options[_draggableOptions.IndexOf(option)];
                }
            }
        }

        /// <summary>
        /// Runs right after HandleDown: it lowers every item to Z 0, since HandleMove raises the
        /// picked one to 1, and dims the picked item until HandleUp restores full opacity.
        /// </summary>
        private void UnlockItems()
        {
            if (_draggedOptionIndex != -1)
            {
                foreach (ContentPresenter option in _draggableOptions)
                {
                    option.SetZ(0);
                }

                _draggableOptions[_draggedOptionIndex].Opacity = 0.75d;
            }
        }
    }
}
