/*
 * Per-layer DXF data: name, active and cut flags, cut and engrave lengths, pierce count.
 */
namespace LormeTec.Primero.Controls.Part
{
    public class DxfLayerInfo
    {
        public string LayerName;
        public bool Active;
        public bool CutLayer;
        public double CutLength;
        public double EngraveLength;
        public int Pierces;
    }
}
