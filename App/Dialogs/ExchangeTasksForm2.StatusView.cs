/*
 * Updates one row of the main grid to show a new status: each recognised status sets the row's
 * image and a value cell, sets or clears the message on the row's ExchangeObjectFields, stores a
 * status on it, and most cases also add an entry to the history grid. Column indices, image
 * indices, the stored status and the history row's first argument are all read from BlobReader at
 * fixed offsets.
 */
using System.Windows.Forms;

namespace App.Dialogs
{
	internal sealed partial class ExchangeTasksForm2 : Form
	{
		/// <summary>
		/// rowIndex goes unchanged to every Singleton133 lookup, so all reads and writes in one
		/// call hit the same mainGrid row.
		/// </summary>
		private void UpdateStatusView(int rowIndex, StatusCodes.CodeSet02 status, string message)
		{
			StatusCodes.CodeSet02 currentStatus = status;
			// The switch key is the status minus the value read at offset 63284, so a status equal
			// to that value plus 2 takes case 2; any difference outside 0 to 5, negatives
			// included, matches no case and the method returns with nothing changed.
			switch ((int)currentStatus - BlobReader.ReadInt32(63284))
			{
			case 0:
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63288), rowIndex), Holder35.Invoke(Holder38.Invoke(this.defaultImages), BlobReader.ReadInt32(63292)));
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63296), rowIndex), Holder53.GetValue());
				// The explicit cast throws if the cell yields something other than
				// ExchangeObjectFields, whereas the as-cast on the next line hands null to
				// Holder98 instead.
				CellTextSetter.Invoke((ExchangeObjectFields)SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63300), rowIndex)), message);
				// The stored status is read from the blob, not taken from the status argument.
				Holder98.Invoke(SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63304), rowIndex)) as ExchangeObjectFields, (StatusCodes.CodeSet02)BlobReader.ReadInt32(63308));
				// Only this case logs the caller's message; the other logging cases pass a value
				// from a holder.
				this.AddRow(this.historyGrid, BlobReader.ReadInt32(63312), Quince.Invoke(SingletonHolder089.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63316), rowIndex))), message);
				return;
			// Unlike cases 0 and 1, this clears the row's message by passing null to
			// CellTextSetter.
			case 2:
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63320), rowIndex), Holder35.Invoke(Holder38.Invoke(this.defaultImages), BlobReader.ReadInt32(63324)));
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63328), rowIndex), InstanceHolder14.GetValue());
				CellTextSetter.Invoke((ExchangeObjectFields)SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63332), rowIndex)), null);
				Holder98.Invoke(SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63336), rowIndex)) as ExchangeObjectFields, (StatusCodes.CodeSet02)BlobReader.ReadInt32(63340));
				this.AddRow(this.historyGrid, BlobReader.ReadInt32(63344), Quince.Invoke(SingletonHolder089.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63348), rowIndex))), SingletonHolder01.GetValue());
				return;
			// Keeps the caller's message on the row as case 0 does, but logs Mast's value to the
			// history grid.
			case 1:
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63352), rowIndex), Holder35.Invoke(Holder38.Invoke(this.defaultImages), BlobReader.ReadInt32(63356)));
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63360), rowIndex), NectarToken.GetValue());
				CellTextSetter.Invoke((ExchangeObjectFields)SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63364), rowIndex)), message);
				Holder98.Invoke(SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63368), rowIndex)) as ExchangeObjectFields, (StatusCodes.CodeSet02)BlobReader.ReadInt32(63372));
				this.AddRow(this.historyGrid, BlobReader.ReadInt32(63376), Quince.Invoke(SingletonHolder089.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63380), rowIndex))), Mast.GetValue());
				return;
			// Cases 4 and 5 follow case 2: the message is cleared and the history text comes from
			// a holder.
			case 4:
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63384), rowIndex), Holder35.Invoke(Holder38.Invoke(this.defaultImages), BlobReader.ReadInt32(63388)));
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63392), rowIndex), PrimaryRosterHolder.GetValue());
				CellTextSetter.Invoke((ExchangeObjectFields)SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63396), rowIndex)), null);
				Holder98.Invoke(SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63400), rowIndex)) as ExchangeObjectFields, (StatusCodes.CodeSet02)BlobReader.ReadInt32(63404));
				this.AddRow(this.historyGrid, BlobReader.ReadInt32(63408), Quince.Invoke(SingletonHolder089.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63412), rowIndex))), Holder06.GetValue());
				return;
			case 5:
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63416), rowIndex), Holder35.Invoke(Holder38.Invoke(this.defaultImages), BlobReader.ReadInt32(63420)));
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63424), rowIndex), SingletonHolder126.GetValue());
				CellTextSetter.Invoke((ExchangeObjectFields)SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63428), rowIndex)), null);
				Holder98.Invoke(SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63432), rowIndex)) as ExchangeObjectFields, (StatusCodes.CodeSet02)BlobReader.ReadInt32(63436));
				this.AddRow(this.historyGrid, BlobReader.ReadInt32(63440), Quince.Invoke(SingletonHolder089.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63444), rowIndex))), KeyToken.GetValue());
				return;
			// Only this case takes its image from statusImages rather than defaultImages, and it
			// returns without adding a history row.
			case 3:
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63448), rowIndex), Holder35.Invoke(Holder38.Invoke(this.statusImages), BlobReader.ReadInt32(63452)));
				Hinge.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63456), rowIndex), HintText.GetValue());
				CellTextSetter.Invoke((ExchangeObjectFields)SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63460), rowIndex)), null);
				Holder98.Invoke(SharedHolder047.Invoke(Singleton133.Invoke(this.mainGrid, BlobReader.ReadInt32(63464), rowIndex)) as ExchangeObjectFields, (StatusCodes.CodeSet02)BlobReader.ReadInt32(63468));
				return;
			}
		}
	}
}
