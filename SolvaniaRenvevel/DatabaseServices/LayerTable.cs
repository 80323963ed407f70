/*
 * Wraps the native layer table and adds hidden and reconciled filters on top of the deleted-record
 * filter from SymbolTable. IncludingHidden and SkippingReconciled return copies that share the
 * native table and differ only in their flags. GetEnumerator passes all three flags to
 * LayerTableEnumerator. Its MoveNext keeps advancing the base enumerator, opening each record for
 * read to test it, until a record passes the filters or the records run out.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbLayerTable")]
	public sealed class LayerTable : SymbolTable
	{
		private bool m_skipHidden;
		private bool m_skipReconciled;

		public LayerTable IncludingHidden
		{
			get
			{
				// The copy has its own flags, so clearing its flag leaves this instance still
				// skipping hidden layers.
				LayerTable cpy = (LayerTable)Copy();
				cpy.m_skipHidden = false;
				return cpy;
			}
		}

		/// <summary>
		/// This copy sets skipping of reconciled layers to true, so its enumeration leaves them out.
		/// </summary>
		public LayerTable SkippingReconciled
		{
			get
			{
				LayerTable cpy = (LayerTable)Copy();
				cpy.m_skipReconciled = true;
				return cpy;
			}
		}

		internal LayerTable(IntPtr unmanagedObjPtr, bool autoDelete)
		   : this(new GcDbLayerTable(unmanagedObjPtr, autoDelete), autoDelete)
		{
		}

		internal LayerTable(GcDbLayerTable layerTb, bool autoDelete)
			: base(layerTb, autoDelete)
		{
			// By default hidden layers are skipped and reconciled ones are kept.
			m_skipHidden = true;
			m_skipReconciled = false;
		}

		internal new GcDbLayerTable GetImpObj()
		{
			return m_imp as GcDbLayerTable;
		}

		protected internal sealed override SymbolTable Copy()
		{
			// The copy wraps the same native pointer with autoDelete false, so it does not own the
			// native table; all three filter flags carry over.
			return new LayerTable(new GcDbLayerTable(((GcDbLayerTable)m_imp).getGcIntPtr(), false), false)
			{
				m_skipDeleted = m_skipDeleted,
				m_skipHidden = m_skipHidden,
				m_skipReconciled = m_skipReconciled
			};
		}

		public void GenerateUsageData()
		{
			((GcDbLayerTable)m_imp)?.generateUsageData();
		}

		public new SymbolTableEnumerator GetEnumerator()
		{
			GcDbLayerTableIterator iter = null;
			((GcDbLayerTable)m_imp)?.newIterator(out iter, true, m_skipDeleted);
			return new LayerTableEnumerator(iter, m_skipDeleted, m_skipHidden, m_skipReconciled);
		}
	}

	internal class LayerTableEnumerator : SymbolTableEnumerator
	{
		private bool m_skipHidden;
		private bool m_skipReconciled;

		public LayerTableEnumerator(GcDbLayerTableIterator layerTbItr, bool skipDeleted, bool skipHidden, bool skipReconciled)
			: base(layerTbItr, skipDeleted)
		{
			m_skipHidden = skipHidden;
			m_skipReconciled = skipReconciled;
		}

		public override bool MoveNext()
		{
			GcDbLayerTableIterator layTbItr = (GcDbLayerTableIterator)m_imp;
			if (layTbItr == null)
			{
				return false;
			}
			bool result = false;
			// With both filters off, the loop body never runs and the base result is returned at
			// once. Example: for layers A (hidden) and B with skipHidden set, the first pass skips
			// A and the second stops on B, returning true.
			while ((result = base.MoveNext()) && (m_skipHidden || m_skipReconciled))
			{
				GcDbLayerTableRecord record = null;
				Interop.Check((int)layTbItr.getRecord(out record, GcDb.OpenMode.kForRead));
				record.setIsCMemOwn(false);
				if (record == null)
				{
					break;
				}

				if ((m_skipHidden && record.isHidden()) || (m_skipReconciled && record.isReconciled()))
				{
					// Each tested record is closed and disposed before the next step, so no record
					// stays open for read.
					record.close();
					record.Dispose();
					continue;
				}

				record.close();
				record.Dispose();
				break;
			}
			return result;
		}
	}
}
