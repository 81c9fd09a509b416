/*
 * Shows a part as a 2D DXF drawing and a 3D STEP model so the user can choose its grain direction,
 * then saves the part and sends it on for further processing. The constructor collects whichever
 * of the two files exist in the temp parts folder, prepares both viewports and starts a short
 * timer. The timer's tick loads each collected file into the matching viewport once. Each grain
 * button sets the direction, picks a new state from the part's bend count, saves the part and
 * calls the service that matches that state before closing the dialog.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using LormeTec.Primero.Helpers;
using Line = devDept.Eyeshot.Entities.Line;

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Drawing;
using System.Windows.Input;

namespace LormeTec.Primero.Controls.Part
{
    public partial class PartSetGrainDirection
    {
        /// <summary>
        /// The part being edited; the grid binds to it and the grain buttons change it in place.
        /// </summary>
        private readonly PrimeroCloud.Part part;
        private readonly string file;
        private readonly DispatcherTimer dispatcherTimer;
        /// <summary>
        /// Full paths of the files to display, at most one STEP and one DXF.
        /// </summary>
        private readonly List<string> files ;

        public PartSetGrainDirection(PrimeroCloud.Part _part)
        {
            InitializeComponent();
            part = _part;            
            GridGrain.DataContext = part;

            files = new List<string>();
            // The existence check uses the lowercase extension, but the stored path uses
            // uppercase, because the tick picks the viewport by the uppercase ending.
            if(System.IO.File.Exists(DataHub.AppSettings.TempPath + @"Parts\" + part.PartId + ".stp"))
                files.Add(DataHub.AppSettings.TempPath + @"Parts\" + part.PartId.ToString() + ".STP");
            if (System.IO.File.Exists(DataHub.AppSettings.TempPath + @"Parts\" + part.PartId + ".dxf"))
                files.Add(DataHub.AppSettings.TempPath + @"Parts\" + part.PartId.ToString() + ".DXF");

            ViewportLayout2D.Unlock("YOUR-EYESHOT-LICENSE-KEY");
            ViewportLayout2D.ViewportBorder = new devDept.Eyeshot.BorderSettings {Visible = false};
            ViewportLayout2D.DisplayMode = devDept.Eyeshot.displayType.Shaded;
            ViewportLayout2D.Camera.ProjectionMode = devDept.Graphics.projectionType.Orthographic;

            ViewportLayout3D.Unlock("YOUR-EYESHOT-LICENSE-KEY");
            ViewportLayout3D.ViewportBorder = new devDept.Eyeshot.BorderSettings { Visible = false };
            ViewportLayout3D.DisplayMode = devDept.Eyeshot.displayType.Shaded;
            ViewportLayout3D.Camera.ProjectionMode = devDept.Graphics.projectionType.Orthographic;

            
            
            // The tick stops the timer at once, so the files load a single time, 200 ms after
            // construction.
            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += DispatcherTimer_Tick;
            dispatcherTimer.Interval = new TimeSpan(0,0,0,0,200); //200
            dispatcherTimer.Start();
        }

        private void DispatcherTimer_Tick(object sender, EventArgs e)
        {
            dispatcherTimer.Stop();

            // Any exception ends loading and is shown as a message, so a file after the failing
            // one is not loaded.
            try
            {
                foreach (var file in files)
                {
                    if (file.EndsWith("DXF"))
                    {
                        var readFile = new ReadAutodesk(file);
                        readFile.DoWork();

                        foreach (var entity in readFile.Entities)
                        {
                            // Entities drawn in pure white are recoloured black.
                            if(entity.Color.R == 255 && entity.Color.G == 255 && entity.Color.B == 255) 
                                entity.Color = System.Drawing.Color.Black;

                        }

                        readFile.AddToScene(ViewportLayout2D);

                        // The BENDLINESINFO layer is hidden after the drawing is added to the
                        // scene.
                        foreach (var layer in ViewportLayout2D.Layers)
                        {
                            if (layer.Name == "BENDLINESINFO")
                                layer.Visible = false;
                        }
                        // The 2D viewport uses the Left view.
                        ViewportLayout2D.SetView(devDept.Eyeshot.viewType.Left);
                        ViewportLayout2D.GetBackground().StyleMode = devDept.Graphics.backgroundStyleType.Solid;
                        ViewportLayout2D.ZoomFit();
                        ViewportLayout2D.Invalidate();
                        ViewportLayout2D.AdjustNearAndFarPlanes();
                    }

                    if (file.EndsWith("STP"))
                    {
                        var readFile = new ReadSTEP(file, false);
                        readFile.DoWork();
                        readFile.AddToScene(ViewportLayout3D);
                        ViewportLayout3D.SetView(devDept.Eyeshot.viewType.Isometric);
                        ViewportLayout3D.GetBackground().StyleMode = devDept.Graphics.backgroundStyleType.Solid;
                        ViewportLayout3D.ZoomFit();
                        ViewportLayout3D.Invalidate();
                        ViewportLayout3D.AdjustNearAndFarPlanes();
                    }
                }
                    
                
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

        }

        /// <summary>
        /// Although named for ViewportLayout1, this handler resets the 3D viewport to a fitted
        /// isometric view on right click.
        /// </summary>
        private void ViewportLayout1_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.RightButton != MouseButtonState.Pressed)
                return;

            ViewportLayout3D.SetView(devDept.Eyeshot.viewType.Isometric, true, false);
            ViewportLayout3D.ZoomFit();
            ViewportLayout3D.Invalidate();

        }

        private void ButtonSetGrain_X(object sender, RoutedEventArgs e)
        {
            part.GrainDirection = "X";
            // Parts with at least one bend get State 3000 and all others 3400; the two calls below
            // send the part on according to that state.
            part.State = 3400;
            if (part.Bends > 0) part.State = 3000;
           
            DataHub.Client.Part_CreateUpdate(DataHub.CustomerData.User, part, true);
            if (part.State == 3000) DataHub.Client.Part_SendToCamBend(DataHub.CustomerData.User, part);
            if (part.State == 3400) DataHub.Client.Part_SendToAnalyser(DataHub.CustomerData.User, part);
            // true tells the modal service that the part was changed.
            GlobalServices.ModalService.GoBackward(true);
        }

        private void ButtonSetGrain_Y(object sender, RoutedEventArgs e)
        {
            // Same flow as the X button, but with direction Y.
            part.GrainDirection = "Y";
            part.State = 3400;
            if (part.Bends > 0) part.State = 3000;

            DataHub.Client.Part_CreateUpdate(DataHub.CustomerData.User, part, true);
            if (part.State == 3000) DataHub.Client.Part_SendToCamBend(DataHub.CustomerData.User, part);
            if (part.State == 3400) DataHub.Client.Part_SendToAnalyser(DataHub.CustomerData.User, part);
            GlobalServices.ModalService.GoBackward(true);
        }
    }
}
