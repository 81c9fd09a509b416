/*
 * Shows a DXF or STEP file in an Eyeshot viewport. The constructor sets up the viewport (no
 * border, shaded with dark gray edges, orthographic camera) and starts a 200 ms timer, and the
 * file is loaded on the timer's first tick, after the constructor has returned. The upper-cased
 * path suffix picks the reader and the view: top view for DXF, isometric for STP. A right-click
 * restores that view, and the close button or Escape clears and disposes the viewport before
 * navigating back.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using devDept.Graphics;
using LormeTec.Primero.Helpers;

namespace LormeTec.Primero.Controls.Core
{
  /// <summary>
  /// Interaction logic for EyeShotViewer.xaml
  /// </summary>
  public partial class EyeShotViewer
  {
    private readonly string _file;
    private readonly DispatcherTimer _dispatcherTimer;

    public EyeShotViewer(string _file, string _header)
    {
      InitializeComponent();

      LabelHeader.Content = _header;
      // Upper-casing lets the suffix checks match ".dxf" and ".DXF" alike.
      this._file = _file.ToUpper();
      ViewportLayout1.Unlock("YOUR-EYESHOT-LICENSE-KEY");
      ViewportLayout1.ViewportBorder = new BorderSettings() {Visible = false};
      ViewportLayout1.Shaded = new DisplayModeSettingsShaded(true, devDept.Eyeshot.edgeColorMethodType.EntityColor, System.Drawing.Color.DarkGray);
      ViewportLayout1.DisplayMode = displayType.Shaded;
      ViewportLayout1.Camera.ProjectionMode = projectionType.Orthographic;

      _dispatcherTimer = new DispatcherTimer();
      _dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0,200);
      _dispatcherTimer.Tick += DispatcherTimer_Tick;
      _dispatcherTimer.Start();
    }

    private void DispatcherTimer_Tick(object sender, EventArgs e)
    {
      // Stopping at the start of the tick makes the load run only once.
      _dispatcherTimer.Stop();


      try
      {
        if (_file.EndsWith("DXF"))
        {
          var reader = new ReadAutodesk(_file);
          reader.DoWork();

          // Pure white entities (RGB 255, 255, 255) are redrawn in black.
          foreach (var itm in reader.Entities)
            if (itm.Color.R == 255 && itm.Color.G == 255 && itm.Color.B == 255)
              itm.Color = System.Drawing.Color.Black;

          reader.AddToScene(ViewportLayout1);
          ViewportLayout1.SetView(viewType.Top, true, ViewportLayout1.AnimateCamera, 10);      
          
          // Layers get the same white-to-black change after the entities have been added to the
          // scene.
          foreach(var layer in ViewportLayout1.Layers)
            if (layer.Color.R == 255 && layer.Color.G == 255 && layer.Color.B == 255)
              layer.Color = System.Drawing.Color.Black;

        }
        // This is a separate if, not an else, so a path that matches neither suffix only gets the
        // background and zoom steps below.
        if (_file.EndsWith("STP"))
        {
          var reader = new ReadSTEP(_file);
          reader.DoWork();
          reader.AddToScene(ViewportLayout1);
          ViewportLayout1.SetView(viewType.Isometric, true, ViewportLayout1.AnimateCamera, 10);
        }

        ViewportLayout1.GetBackground().StyleMode = backgroundStyleType.UniformColor;
        ViewportLayout1.ZoomFit();
        ViewportLayout1.Invalidate();
        ViewportLayout1.AdjustNearAndFarPlanes();
      }
      catch (Exception ex)
      {
        // A read failure is only shown to the user; the viewport stays open with whatever it
        // already holds.
        MessageBox.Show(ex.Message);
      }
    }

    private void ViewportLayout1_OnMouseDown(object sender, MouseButtonEventArgs e)
    {
      // A right-click restores the starting view for the file type and fits the model again.
      if (e.RightButton==MouseButtonState.Pressed)
      {
        if (_file.EndsWith("DXF")) ViewportLayout1.SetView(viewType.Top, true,ViewportLayout1.AnimateCamera);
        if (_file.EndsWith("STP")) ViewportLayout1.SetView(viewType.Isometric, true,false);
        ViewportLayout1.ZoomFit();
        ViewportLayout1.Invalidate();
      }
    }

    /// <summary>
    /// Clears and disposes the viewport before navigating back with false.
    /// </summary>
    private void ButtonCloseJob(object sender, EventArgs e)
    {
      ViewportLayout1.Clear();
      ViewportLayout1.Dispose(true);
      GlobalServices.ModalService.GoBackward(false);
    }

    public void ExecuteHotkey(string e)
    {
      // Hotkeys arrive as key names, so the Escape key is matched by its name.
      if (e==Key.Escape.ToString()) ButtonCloseJob(null,null);
    }
  }
}
