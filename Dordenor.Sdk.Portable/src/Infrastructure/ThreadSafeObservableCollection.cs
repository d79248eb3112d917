/*
 * The lock is taken only by the five mutation overrides. ObservableCollection raises its change
 * notifications inside them, so handlers run while the lock is held, and a change from another
 * thread waits until those handlers return.
 */
using System.Collections.ObjectModel;

namespace Dordenor.Sdk.Portable.Infrastructure
{
	/// <summary>
	/// An ObservableCollection whose changes are made one at a time under a lock.
	/// </summary>
	public class ThreadSafeObservableCollection<T> : ObservableCollection<T>
	{
		private readonly object sync = new object();

		protected override void InsertItem(int index, T item)
		{
			lock (sync) base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			lock (sync) base.RemoveItem(index);
		}

		protected override void SetItem(int index, T item)
		{
			lock (sync) base.SetItem(index, item);
		}

		protected override void MoveItem(int oldIndex, int newIndex)
		{
			lock (sync) base.MoveItem(oldIndex, newIndex);
		}

		protected override void ClearItems()
		{
			lock (sync) base.ClearItems();
		}
	}
}
