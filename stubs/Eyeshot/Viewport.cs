// Stand-in for the Eyeshot CAD control (devDept.Eyeshot.Control.Wpf.v11), which no registry
// serves. Eyeshot is a CAD kernel and renderer: this plain stand-in holds only the members the
// program calls, keeps what it is given and draws nothing, so the program's views run.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public enum displayType { Shaded, Rendered }
    public enum viewType { Top, Left, Isometric }
    public enum edgeColorMethodType { EntityColor }

    public class Viewport
    {
    }

    public class BorderSettings
    {
        public bool Visible { get; set; }
        public Brush Color { get; set; }
    }

    public class DisplayModeSettingsShaded
    {
        /// <summary>
        /// The edge settings are dropped in this stub, while Eyeshot keeps them for the shaded
        /// display.
        /// </summary>
        public DisplayModeSettingsShaded(bool showEdges, edgeColorMethodType edgeColorMethod, System.Drawing.Color edgeColor)
        {
        }
    }

    public class DisplayModeSettingsRendered
    {
        public bool ShowEdges { get; set; }
        public bool ShowInternalWires { get; set; }
        public shadowType ShadowMode { get; set; }
        public bool PlanarReflections { get; set; }
        public double PlanarReflectionsIntensity { get; set; }
        public realisticShadowQualityType RealisticShadowQuality { get; set; }
    }

    public class Camera
    {
        public projectionType ProjectionMode { get; set; }
    }

    public class BackgroundSettings
    {
        public backgroundStyleType StyleMode { get; set; }
    }

    public class Layer
    {
        public string Name { get; set; }
        public System.Drawing.Color Color { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LayerKeyedCollection : List<Layer>
    {
    }

    public class LineTypeKeyedCollection : List<object>
    {
    }

    public class Block
    {
        public string Name { get; set; }
        public EntityList Entities { get; } = new EntityList();
    }

    public class BlockKeyedCollection : List<Block>
    {
    }

    public class EntityList : List<Entity>
    {
        public void Add(Entity entity, System.Drawing.Color color)
        {
            entity.Color = color;
            Add(entity);
        }
    }

    /// <summary>
    /// The 3D view: keeps its scene, shows an empty area.
    /// </summary>
    public class ViewportLayout : Control
    {
        private readonly BackgroundSettings background = new BackgroundSettings();

        public ViewportLayout()
        {
            Background = Brushes.White;
        }

        public Collection<Viewport> Viewports { get; } = new Collection<Viewport>();
        public BorderSettings ViewportBorder { get; set; }
        public DisplayModeSettingsShaded Shaded { get; set; }
        public DisplayModeSettingsRendered Rendered { get; set; }
        public displayType DisplayMode { get; set; }
        public Camera Camera { get; } = new Camera();
        public bool AnimateCamera { get; set; }
        public LayerKeyedCollection Layers { get; set; } = new LayerKeyedCollection();
        public EntityList Entities { get; } = new EntityList();

        /// <summary>
        /// This stub accepts any serial number and checks nothing, unlike Eyeshot, which unlocks
        /// its licence with it.
        /// </summary>
        public void Unlock(string serialNumber)
        {
        }

        public BackgroundSettings GetBackground()
        {
            return background;
        }

        /// <summary>
        /// This stub draws nothing, so SetView, ZoomFit and AdjustNearAndFarPlanes change nothing
        /// here; in Eyeshot they turn, fit or clip the camera view.
        /// </summary>
        public void SetView(viewType view, bool zoomFit = false, bool animate = false, int animationSteps = 0)
        {
        }

        public void ZoomFit()
        {
        }

        public void Invalidate()
        {
            InvalidateVisual();
        }

        public void AdjustNearAndFarPlanes()
        {
        }

        public void Clear()
        {
            Entities.Clear();
            Layers.Clear();
        }

        public void Dispose(bool disposing)
        {
        }
    }
}

namespace devDept.Graphics
{
    public enum projectionType { Orthographic }
    public enum shadowType { None }
    public enum realisticShadowQualityType { Low }
    public enum backgroundStyleType { Solid, UniformColor }
}

namespace devDept.Serialization
{
    public enum contentType { Selected }
}
