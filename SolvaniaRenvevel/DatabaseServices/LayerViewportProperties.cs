/*
 * Presents one layer's per-viewport overrides as properties. It holds a layer table record and a
 * viewport ID and forwards each get and set to the record's override methods. Value getters return
 * the override value and discard the overridden flag, while the Is...Overridden getters return
 * only that flag. Setting an Is...Overridden flag to true creates an override that copies the
 * layer's own current value. Setting it to false removes that override.
 */
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed class LayerViewportProperties
	{
		private LayerTableRecord m_ltr;
		private ObjectId m_vpId;

		public Color Color
		{
			get
			{
				bool bOverridden = false;
				return m_ltr.GetColorOverride(m_vpId, out bOverridden);
			}
			set
			{
				m_ltr.SetColorOverride(value, m_vpId);
			}
		}
		public bool IsColorOverridden
		{
			get
			{
				bool bOverridden = false;
				m_ltr.GetColorOverride(m_vpId, out bOverridden);
				return bOverridden;
			}
			set
			{
				if (value)
				{
					// Turning the override on copies the layer's current color, so the viewport
					// looks the same until Color is set.
					Color ltrColor = m_ltr.Color;
					m_ltr.SetColorOverride(ltrColor, m_vpId);
				}
				else
				{
					m_ltr.RemoveColorOverride(m_vpId);
				}
			}
		}
		public bool IsLinetypeOverridden
		{
			get
			{
				bool bOverridden = false;
				m_ltr.GetLinetypeObjectIdOverride(m_vpId, out bOverridden);
				return bOverridden;
			}
			set
			{
				if (value)
				{
					// Like the color case, the new linetype override starts as the layer's own
					// linetype; the line weight and plot style flags below do the same.
					ObjectId ltId = m_ltr.LinetypeObjectId;
					m_ltr.SetLinetypeObjectIdOverride(ltId, m_vpId);
				}
				else
				{
					m_ltr.RemoveLinetypeOverride(m_vpId);
				}
			}
		}
		public bool IsLineWeightOverridden
		{
			get
			{
				bool bOverridden = false;
				m_ltr.GetLineWeightOverride(m_vpId, out bOverridden);
				return bOverridden;
			}
			set
			{
				if (value)
				{
					LineWeight lineWeight = m_ltr.LineWeight;
					m_ltr.SetLineWeightOverride(lineWeight, m_vpId);
				}
				else
				{
					m_ltr.RemoveLineWeightOverride(m_vpId);
				}
			}
		}
		public bool IsPlotStyleOverridden
		{
			get
			{
				bool bOverridden = false;
				m_ltr.GetPlotStyleNameIdOverride(m_vpId, out bOverridden);
				return bOverridden;
			}
			set
			{
				if (value)
				{
					ObjectId plotStyleNameId = m_ltr.PlotStyleNameId;
					m_ltr.SetPlotStyleNameIdOverride(plotStyleNameId, m_vpId);
				}
				else
				{
					m_ltr.RemovePlotStyleOverride(m_vpId);
				}
			}
		}
		public ObjectId LinetypeObjectId
		{
			get
			{
				bool bOverridden = false;
				return m_ltr.GetLinetypeObjectIdOverride(m_vpId, out bOverridden);
			}
			set
			{
				m_ltr.SetLinetypeObjectIdOverride(value, m_vpId);
			}
		}
		public LineWeight LineWeight
		{
			get
			{
				bool bOverridden = false;
				return m_ltr.GetLineWeightOverride(m_vpId, out bOverridden);
			}
			set
			{
				m_ltr.SetLineWeightOverride(value, m_vpId);
			}
		}
		public string PlotStyleName
		{
			get
			{
				bool bOverridden = false;
				return m_ltr.GetPlotStyleNameOverride(m_vpId, out bOverridden);
			}
			set
			{
				m_ltr.SetPlotStyleNameOverride(value, m_vpId);
			}
		}
		public ObjectId PlotStyleNameId
		{
			get
			{
				bool bOverridden = false;
				return m_ltr.GetPlotStyleNameIdOverride(m_vpId, out bOverridden);
			}
			set
			{
				m_ltr.SetPlotStyleNameIdOverride(value, m_vpId);
			}
		}

		/// <summary>
		/// The record and viewport ID are stored as given; no override is read or created until a
		/// property is used.
		/// </summary>
		internal LayerViewportProperties(LayerTableRecord ltr, ObjectId vp)
		{
			m_ltr = ltr;
			m_vpId = vp;
		}

		public void RemoveOverrides()
		{
			// Clears the layer's overrides for this viewport through a single record call instead
			// of property by property.
			m_ltr.RemoveViewportOverrides(m_vpId);
		}
	}
}
