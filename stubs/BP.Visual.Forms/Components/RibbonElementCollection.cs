// Stands in for the ribbon library: list of ribbon elements that reports its changes.
using System;
using System.Collections.ObjectModel;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// List of ribbon elements; adding, removing or changing an element raises Changed.
    /// </summary>
    /// <typeparam name="T">Element type.</typeparam>
    public class RibbonElementCollection<T> : Collection<T> where T : RibbonElement
    {
        /// <summary>
        /// Raised when the list or one of its elements changes.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// Returns the first element matching the predicate, or null.
        /// </summary>
        public T Find(Predicate<T> match)
        {
            foreach (T item in Items)
            {
                if (match(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes every element matching the predicate.
        /// </summary>
        /// <returns>Number of removed elements.</returns>
        public int RemoveAll(Predicate<T> match)
        {
            int removed = 0;
            for (int i = Count - 1; i >= 0; i--)
            {
                if (match(this[i]))
                {
                    RemoveAt(i);
                    removed++;
                }
            }
            return removed;
        }

        /// <inheritdoc/>
        protected override void InsertItem(int index, T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            base.InsertItem(index, item);
            item.Changed += OnItemChanged;
            OnChanged();
        }

        /// <inheritdoc/>
        protected override void SetItem(int index, T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            this[index].Changed -= OnItemChanged;
            base.SetItem(index, item);
            item.Changed += OnItemChanged;
            OnChanged();
        }

        /// <inheritdoc/>
        protected override void RemoveItem(int index)
        {
            this[index].Changed -= OnItemChanged;
            base.RemoveItem(index);
            OnChanged();
        }

        /// <inheritdoc/>
        protected override void ClearItems()
        {
            foreach (T item in Items)
            {
                item.Changed -= OnItemChanged;
            }
            base.ClearItems();
            OnChanged();
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
