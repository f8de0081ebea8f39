/*
 * Runs a modal export dialog that fills a results grid from a background worker. RunExport stores
 * the connection, the items, the optional sink and a flag, wires up the UI in InitializeBindings,
 * then shows the dialog. OnDoWork walks the items on the worker thread, copying each item's
 * connection and access properties into extra properties and collecting their keys. It then puts
 * the item in pendingPages under a lock and reports progress. On the UI thread, ReportProgress
 * takes an item from that queue and adds a grid row for it. OnWorkCompleted finishes the layout
 * and hands the collected keys to bindingSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace App.Dialogs
{
	internal sealed partial class ExchangeTasksForm2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so every instance shares it; both accessors go straight to isInitialized.
		/// </summary>
		internal static bool IsRunning
		{
			get
			{
				return isInitialized;
			}
			set
			{
				isInitialized = value;
			}
		}

		/// <summary>
		/// This is the same queue that OnDoWork fills and ReportProgress reads, both under a lock
		/// on it.
		/// </summary>
		internal Queue<ExchangeObjectFields> PendingItems
		{
			get
			{
				return pendingPages;
			}
		}

		/// <summary>
		/// The reload argument is stored in isCancelRequested, which makes OnDoWork resolve each
		/// item through connection.Operations before using it.
		/// </summary>
		internal DialogResult RunExport(List<ExchangeObjectFields> exportItems, ExchangeConnection connection, ExchangeTasksForm sink = null, bool reload = false)
		{
			context = connection;
			executor = TimerToken.Get(IvoryIsletSingleton.Invoke(connection));
			items = exportItems;
			isCancelRequested = reload;
			resultSink = sink;
			// Must run after items is assigned, because it reads items.Count; a null list would
			// throw here.
			InitializeBindings();
			return ShowDialog();
		}

		private void InitializeBindings()
		{
			InstanceHolder95.Call(InstanceHolder1073.InvokeStatic());
			// Progress values sent per item stay within this maximum.
			progressBar2.Maximum = items.Count;
			AddRow(detailGrid, BlobReader.ReadInt32(62988), Lantern.Invoke(), string.Empty);
			AddRow(detailGrid, BlobReader.ReadInt32(62992), Singleton46.Invoke(), string.Empty);
			AddRow(detailGrid, BlobReader.ReadInt32(62996), InstanceHolder047.Invoke(), string.Empty);
			bindingSource.NodeSelected += new SettingsTreeControl.NodeSelectedHandler(OnNodeSelected);
			bindingSource.Clicked += new SettingsTreeControl.ClickedHandler(OnStopButtonClick);
			SingletonHolder017.Call(mainGrid, new EventHandler(OnResultsChanged));
		}

		/// <summary>
		/// Runs off the UI thread and reaches the form only through worker.ReportProgress.
		/// </summary>
		private void OnDoWork(object sender, DoWorkEventArgs e)
		{
			// A null or empty list returns at once, so no rows and no progress are reported.
			if (items == null || items.Count == 0)
			{
				return;
			}
			int index = BlobReader.ReadInt32(63000);
			while (index < items.Count)
			{
				ExchangeObjectFields item = items[index];
				if (isCancelRequested)
				{
					// ResolveObject may return null; such items are skipped with no queue entry
					// and no progress report, but the index still advances.
					item = context.Operations.ResolveObject(item);
				}
				if (item != null)
				{
					if (item.ConnectionProperties != null)
					{
						// The keys gathered here are passed to PopulateTasks and PopulateSettings
						// in OnWorkCompleted.
						foreach (string key in item.ConnectionProperties.Keys)
						{
							item.SetExtraProperty(key, item.ConnectionProperties[key]);
							seenKeys.Add(key);
						}
					}
					if (item.AccessProperties != null)
					{
						foreach (string key in item.AccessProperties.Keys)
						{
							item.SetExtraProperty(key, item.AccessProperties[key]);
							queuedUrls.Add(key);
						}
					}
					// The lock is needed because ReportProgress reads this queue on the UI thread
					// at the same time.
					lock (pendingPages)
					{
						pendingPages.Enqueue(item);
					}
					worker.ReportProgress(index + BlobReader.ReadInt32(63004));
					Thread.Sleep(BlobReader.ReadInt32(63008));
					// Cancellation is checked only after a non-null item has been handled.
					if (worker.CancellationPending)
					{
						return;
					}
				}
				index += BlobReader.ReadInt32(63012);
			}
		}

		private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Reports can still arrive after the form has closed, so they are dropped here.
			if (IsDisposed || Disposing)
			{
				return;
			}
			progressBar2.Value = e.ProgressPercentage;
			ReportProgress(e.ProgressPercentage);
		}

		private void OnWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (IsDisposed || Disposing)
			{
				return;
			}
			if (e.Error != null)
			{
				// The error is shown, but completion still goes on to lay out the form.
				userInteraction.ShowException("OnWorkCompleted", e.Error, LordeTro.Shared.Infrastructure.EventSeverity.Error);
			}
			ReportProgress(100);
			labelPageCount.Visible = BlobReader.ReadInt32(63020) != 0;
			progressBar2.Visible = false;
			// With no rows there is nothing to show, so the dialog closes with OK.
			if (mainGrid.Rows.Count == 0)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			buttonClose.Visible = true;
			ValueHolderG.Call(this, groupBoxPages.Width + filterGroup.Width + BlobReader.ReadInt32(63036));
			ValueHolderG.Call(groupBoxLog, BlobReader.ReadInt32(63040));
			ValueHolderG.Call(historyGrid, BlobReader.ReadInt32(63044));
			ValueHolderG.Call(detailGrid, BlobReader.ReadInt32(63048));
			countLabel.Text = BriskForgeSingleton.Call(StringPool.ReadString(87939), GlobalPoolHolder.Invoke(), (object)mainGrid.RowCount);
			bool tasksEnabled = SingletonHolder26.Invoke(Zephyr.Invoke(tasksHost), StringPool.ReadString(10487));
			// The same tasksEnabled value governs both lists.
			bindingSource.PopulateTasks(seenKeys, tasksEnabled);
			bindingSource.PopulateSettings(queuedUrls, tasksEnabled);
			InstanceHolder33.Call(mainGrid, new EventHandler(OnResultsChanged));
		}

		private void ReportProgress(int progress)
		{
			if (InvokeRequired)
			{
				object[] args = new object[BlobReader.ReadInt32(63052)];
				args[BlobReader.ReadInt32(63056)] = progress;
				// BeginInvoke marshals the call to the UI thread without blocking the caller.
				BeginInvoke(new ProgressHandler(ReportProgress), args);
				return;
			}
			if (IsDisposed || Disposing)
			{
				return;
			}
			ExchangeObjectFields item;
			lock (pendingPages)
			{
				// If the queue is below this threshold, no row is added for this report.
				if (pendingPages.Count < BlobReader.ReadInt32(63060))
				{
					return;
				}
				item = VaultMarker.Call(pendingPages);
			}
			// The row is created first so its index can address each cell below.
			int rowIndex = mainGrid.Rows.Add();
			Holder113.Call(item, rowIndex);
			countLabel.Text = EagerHarborSingleton.Call(StringPool.ReadString(87952), Singleton21.Invoke(), (object)mainGrid.RowCount, (object)items.Count);
			Holder101.Call(countLabel);
			mainGrid[BlobReader.ReadInt32(63064), rowIndex].Value = null;
			mainGrid[BlobReader.ReadInt32(63068), rowIndex].Tag = item;
			int type = (int)SingletonHolder692.Invoke(item);
			// The icon is chosen by type group; a type in no group leaves the cell unchanged.
			if (type == BlobReader.ReadInt32(63072) || type == BlobReader.ReadInt32(63076) || type == BlobReader.ReadInt32(63080))
			{
				mainGrid[BlobReader.ReadInt32(63084), rowIndex].Value = defaultImages.Images[BlobReader.ReadInt32(63088)];
			}
			else if (type == BlobReader.ReadInt32(63092) || type == BlobReader.ReadInt32(63096) || type == BlobReader.ReadInt32(63100))
			{
				mainGrid[BlobReader.ReadInt32(63104), rowIndex].Value = defaultImages.Images[BlobReader.ReadInt32(63108)];
			}
			else if (type == BlobReader.ReadInt32(63112) || type == BlobReader.ReadInt32(63116))
			{
				mainGrid[BlobReader.ReadInt32(63120), rowIndex].Value = defaultImages.Images[BlobReader.ReadInt32(63124)];
			}
			else if (type == BlobReader.ReadInt32(63128))
			{
				mainGrid[BlobReader.ReadInt32(63132), rowIndex].Value = defaultImages.Images[BlobReader.ReadInt32(63136)];
			}
			mainGrid[BlobReader.ReadInt32(63140), rowIndex].Value = InstanceHolder45.Invoke(item);
			mainGrid[BlobReader.ReadInt32(63144), rowIndex].Value = (object)InstanceHolder120.Invoke(item);
			SingletonHolder75.Call(mainGrid, rowIndex);
			Holder101.Call(mainGrid);
			// The sink is optional; when it is given, it is told about each row added.
			if (resultSink != null)
			{
				resultSink.SelectMatchingTasks(item);
			}
		}
	}
}
