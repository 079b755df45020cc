/*
 * Shows a track picture that the user pans by dragging with the middle button and zooms with the
 * wheel. Left clicks on the picture record either a two-point scale line or a closed track path.
 * Every recorded point is stored in picture pixels. OnPaint recomputes the picture's offset in the
 * control (X_Track, Y_Track) from the zoom and the two view rates, and the conversions to and from
 * viewer pixels use the last offset it computed. Set_Edit_Mode picks which of the two is being
 * recorded. The owner learns of progress through the Scale_Defined, Track_Path_Defined and
 * TrackView_Rate_Changed events and reads the results through the getters.
 */
using Track_Editor.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Track_Editor
{
    internal class TrackMapEditor_Control : Control
    {
        //************ Variables granuelles *************
        public event EventHandler Scale_Defined;
        public event EventHandler Track_Path_Defined;
        public event EventHandler TrackView_Rate_Changed;
        /// <summary>
        /// Path points in picture pixels, in click order; once the path is closed, its last point
        /// repeats the first.
        /// </summary>
        List<Point> Track_Path = new List<Point>();

        /// <summary>
        /// Length of the scale line in picture pixels, so it does not depend on the zoom at the
        /// time of clicking.
        /// </summary>
        double Track_Picture_Scale_Px;
        List<Point> Scale_Line = new List<Point>();
        /// <summary>
        /// Last mouse position in viewer pixels, used as the free end of the line being drawn.
        /// </summary>
        Point Current_Point = new Point();

        /// <summary>
        /// Radius in viewer pixels within which the mouse counts as being on the start point.
        /// </summary>
        int Merge_Distance = 10;
        int X_Track;
        int Y_Track;
        int Width_Track_Picture = 200;
        int Height_Track_Picture = 100;
        Image Track_Picture = Resource_TrackEd.BackGround_Image;
        /// <summary>
        /// Factor from picture pixels to viewer pixels; 1 shows the picture at its own size.
        /// </summary>
        double Zoom_Rate = 1;
        /// <summary>
        /// Width_Rate and Height_Rate place the view along the picture as fractions from 0 to 1,
        /// with 0.5 centring it; both start at 0.
        /// </summary>
        double Width_Rate;
        double Height_Rate;

        SolidBrush Brush_Background = new SolidBrush(Color.Gray);
        Pen Pen_Bordure = new Pen(Color.Black, 4);
        Pen Pen_Current_Line = new Pen(Color.Black, 4);
        Pen Pen_Scale = new Pen(Color.Yellow, 4);

        Icon Start_Icon = Resource_TrackEd.StartFlag_Icon;
        Icon Point_Icon = Resource_TrackEd.PointFlag_Icon;

        bool isMovePicturePreviousPointDefined = false;
        Point MovePicturePreviousPoint = new Point(0, 0);

        bool Is_Edit_Scale = false;
        bool Is_Edit_Track = false;
        bool Is_Scale_Define = false;
        bool Is_Track_Define = false;
        /// <summary>
        /// Set by OnPaint and read by OnMouseClick: a click closes the path only if the last paint
        /// found the mouse near the start point.
        /// </summary>
        bool Is_Near_Start_Point = false;

        string Debug_String = "Aie!";
        Font Debug_Font = new Font("Arial", 10);
        SolidBrush Debug_Brush = new SolidBrush(Color.Black);

        double Distance_Start_To_Current;    //Distance du start à la souris en cours

        public TrackMapEditor_Control()
        {
            //Indique le control honore les message OnPaint, gère le buffer de double facon
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            //Trame de fond
            pe.Graphics.FillRectangle(Brush_Background, 0, 0, Size.Width, Size.Height);            

            //Image de circuit
            Width_Track_Picture = Track_Picture.Width;
            Height_Track_Picture = Track_Picture.Height;

            // Offsets are recomputed after the picture size is read, because every conversion
            // below, and every click handled before the next paint, uses them.
            Compute_Track_Position();

            pe.Graphics.DrawImage(Track_Picture, X_Track, Y_Track, (int)(Zoom_Rate * Width_Track_Picture), (int)(Zoom_Rate * Height_Track_Picture));

            //Affiche Echelle en cours de definition
            if (Is_Edit_Scale)
            {
                // Only one scale point can exist here, since the second click ends scale editing,
                // so this line runs from that point to the mouse.
                if (Scale_Line.Count != 0)
                {
                    pe.Graphics.DrawLine(Pen_Scale, Current_Point, From_Track_Picture_To_Image_Viewer(Scale_Line[0]));
                }
            }

            //Affiche circuit circuit en cours de definition
            else if (Is_Edit_Track)
            {
                if (Track_Path.Count > 1)
                {
                    // The test needs at least two points, so the first segment cannot close back
                    // onto the start. The distance is in viewer pixels, so the snap radius looks
                    // the same at any zoom; within it the segment turns red.
                    Distance_Start_To_Current = Compute_Distance(Current_Point, From_Track_Picture_To_Image_Viewer(Track_Path[0]));
                    if (Distance_Start_To_Current < Merge_Distance)
                    {
                        Is_Near_Start_Point = true;
                        Pen_Current_Line.Color = Color.Red;
                        Debug_String = "_";
                    }
                    else
                    {
                        Is_Near_Start_Point = false;
                        Pen_Current_Line.Color = Color.Black;
                        Debug_String = "_";
                    }
                }
                //Affiche ligne de circuit en cours de definition
                if (Track_Path.Count != 0)
                {
                    pe.Graphics.DrawLine(Pen_Current_Line, 
                                         From_Track_Picture_To_Image_Viewer(Track_Path[Track_Path.Count - 1]),
                                         Current_Point
                                        );
                    pe.Graphics.DrawString(Debug_String, Debug_Font, Debug_Brush, Current_Point);
                }
            }

            //Affiche points et lignes du circuit
            if (Track_Path.Count != 0)
            {
                //Affiche start point
                if (Track_Path.Count != 0)
                {
                    // Icons are drawn with their top-left corner 32 px above the point; the first
                    // point gets the start icon and each later point the point icon.
                    pe.Graphics.DrawIcon(Start_Icon, From_Track_Picture_To_Image_Viewer(Track_Path[0]).X, From_Track_Picture_To_Image_Viewer(Track_Path[0]).Y - 32);
                }

                //Affiche lignes de circuit défini
                for (int idxPoint = 0; idxPoint < Track_Path.Count - 1; idxPoint++)
                {
                    pe.Graphics.DrawLine(Pen_Bordure,
                                         From_Track_Picture_To_Image_Viewer(Track_Path[idxPoint]),
                                         From_Track_Picture_To_Image_Viewer(Track_Path[idxPoint + 1])
                                        );
                    //Affiche autres points
                    pe.Graphics.DrawIcon(Point_Icon, From_Track_Picture_To_Image_Viewer(Track_Path[idxPoint + 1]).X, From_Track_Picture_To_Image_Viewer(Track_Path[idxPoint + 1]).Y - 32);
                }
            }

            //Affiche ligne de l'échelle défini
            if (Is_Scale_Define)
            {
                // Drawn only once both scale points exist, since Is_Scale_Define is set after the
                // second click.
                pe.Graphics.DrawLine(Pen_Scale, 
                                     From_Track_Picture_To_Image_Viewer(Scale_Line[0]),
                                     From_Track_Picture_To_Image_Viewer(Scale_Line[1])
                                    );
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            //Click le bouton de gauche (edition)
            if (e.Button == MouseButtons.Left)
            {
                Point formattedPoint = new Point(e.X, e.Y);

                //En cours de définition de l'échelle
                if (Is_Edit_Scale)
                {
                    // Scale points are stored in picture pixels, so the measured length stays
                    // valid after zooming or panning.
                    formattedPoint = From_Image_Viewer_To_Track_Picture(formattedPoint);

                    Scale_Line.Add(formattedPoint);

                    //On a choisi les 2 points, on mesure l'échelle
                    if (Scale_Line.Count == 2)
                    {
                        Track_Picture_Scale_Px = Compute_Distance(Scale_Line[0], Scale_Line[1]);
                        Launch_On_Scale_Defined();

                        Is_Edit_Scale = false;
                        Is_Scale_Define = true;
                    }
                }

                //En cours de définition du circuit
                else if (Is_Edit_Track)
                {
                    //Circuit fermé, on ajoute le point d'origine en plus, on prévient qu'on a finit et on change de mode d'edit
                    if (Track_Path.Count > 1 && Is_Near_Start_Point)
                    {
                        //On crée un point exactement au dessus de l'origine pour fermer le cicuit parfaitement
                        formattedPoint.X = Track_Path[0].X;
                        formattedPoint.Y = Track_Path[0].Y;

                        // The closing point copies the start point, which is already in picture
                        // pixels, so it is not converted; Is_Track_Define then turns true and the
                        // block below adds nothing more.
                        Track_Path.Add(formattedPoint);
                        Launch_On_Track_Path_Defined();

                        Is_Edit_Track = false;
                        Is_Track_Define = true;
                    }

                    //Circuit en cours de tracé, on ajoute un point
                    if (!Is_Track_Define)
                    {
                        // Reached only while the path is open; the click is converted to picture
                        // pixels with the offsets from the last paint.
                        formattedPoint = From_Image_Viewer_To_Track_Picture(formattedPoint);
                        Track_Path.Add(formattedPoint);
                    }
                }
                // Redraws at once so the new point or the closed path shows without waiting for a
                // mouse move.
                Refresh();
            }

            //Click le bouton de droite (remove)
            if (e.Button == MouseButtons.Right && !Is_Track_Define && Track_Path.Count > 1)
            {
                //On ne supprime pas le premier point : c'est le point d’accroche du circuit
                //Un circuit fermé reste entier
                Track_Path.RemoveAt(Track_Path.Count - 1);
                Refresh();
            }

            //Click le bouton du milieu (reset du focus de ce control)
            if (e.Button == MouseButtons.Middle)
            {
                Select();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            //On rafraichit la souris
            Current_Point.X = e.X;
            // Updated on every move, with or without a button, and the Refresh at the end repaints
            // so the line follows the mouse and the near-start test is run again.
            Current_Point.Y = e.Y;

            //Deplacement de la trame de fond
            if (e.Button == MouseButtons.Middle)
            {
                Cursor = Cursors.NoMove2D;

                // On the first move of a drag the anchor is set to the current position, so that
                // step moves nothing.
                if( !isMovePicturePreviousPointDefined)
                {
                    MovePicturePreviousPoint.X = e.X;
                    MovePicturePreviousPoint.Y = e.Y;
                    isMovePicturePreviousPointDefined = true;
                }

                // The drag step becomes a fraction of the control size, in the opposite direction
                // to the mouse. Example: on a control 400 px wide, moving 40 px left gives 40 /
                // 400 = 0.1, so Width_Rate grows by 0.1 and the picture shifts left.
                double Xmove = (MovePicturePreviousPoint.X - Current_Point.X) / (double)Width;
                double Ymove = (MovePicturePreviousPoint.Y - Current_Point.Y) / (double)Height;

                MovePicturePreviousPoint.X = e.X;
                MovePicturePreviousPoint.Y = e.Y;

                // Clamping keeps each rate between 0 and 1, the two extreme view positions.
                Width_Rate += Xmove;
                if (Width_Rate > 1.0)
                {
                    Width_Rate = 1.0;
                }
                else if (Width_Rate < 0.0)
                {
                    Width_Rate = 0.0;
                }

                Height_Rate += Ymove;
                if (Height_Rate > 1.0)
                {
                    Height_Rate = 1.0;
                }
                else if (Height_Rate < 0.0)
                {
                    Height_Rate = 0.0;
                }

                // Raised on every drag step, including steps that the clamps reduce to no change.
                Launch_On_TrackView_Rate_Changed();
            }

            Refresh();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // Each wheel notch changes the zoom by 0.1 whatever the delta's size. Zooming out stops
            // at 0.1, or at a smaller fitted zoom, so Zoom_Rate never reaches 0, which the
            // viewer-to-picture conversion divides by.
            if (e.Delta > 0)
            {
                Zoom_Rate += 0.1;
            }
            if (e.Delta < 0 && Zoom_Rate > 0.1)
            {
                Zoom_Rate = Math.Max(Zoom_Rate - 0.1, 0.1);
            }

            Refresh();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any button ends a pan: the cursor is restored and the next middle-button
            // drag sets a fresh anchor.
            Cursor = Cursors.Default;
            isMovePicturePreviousPointDefined = false;
        }

        public void Set_Track_Picture(Image track_picture, double zoomRatio)
        {
            Track_Picture = track_picture;
            // The zoom is used as given, with no lower bound; the picture size is read at the next
            // paint.
            Zoom_Rate = zoomRatio;

            Refresh();
        }

        public double[] GetTrackViewRate()
        {
            // A new array on each call: index 0 holds Width_Rate and index 1 holds Height_Rate.
            double[] rate = new double[2];
            rate[0] = Width_Rate;
            rate[1] = Height_Rate;
            return rate;
        }

        void Compute_Track_Position()
        {
            // The first term centres the zoomed picture in the control; the second shifts it by up
            // to one zoomed picture size either way and is zero at a rate of 0.5. Example: picture
            // 200 px wide, zoom 1, control 400 px: the centring term is 100, so X_Track is 300 at
            // Width_Rate 0, 100 at 0.5 and -100 at 1.
            X_Track = (int)(-0.5 * (Zoom_Rate * Width_Track_Picture - Width) + 2 * (-Width_Rate + 0.5) * Zoom_Rate * Width_Track_Picture);
            Y_Track = (int)(-0.5 * (Zoom_Rate * Height_Track_Picture - Height) + 2 * (-Height_Rate + 0.5) * Zoom_Rate * Height_Track_Picture);
        }

        public void Move_View_Window(double width_rate, double height_rate)
        {
            // Rates are stored as given, without the clamp that dragging applies, and
            // TrackView_Rate_Changed is not raised.
            Width_Rate = width_rate;
            Height_Rate = height_rate;

            Refresh();
        }

        Point From_Image_Viewer_To_Track_Picture(Point point_viewer)
        {
            Point pointTrackMap = new Point();
            // Inverse of From_Track_Picture_To_Image_Viewer, truncated to whole pixels: with
            // X_Track 100 and zoom 2, viewer X 150 gives (150 - 100) / 2 = 25, and 25 maps back to
            // 150.
            pointTrackMap.X = (int)((-X_Track + point_viewer.X) / Zoom_Rate);
            pointTrackMap.Y = (int)((-Y_Track + point_viewer.Y) / Zoom_Rate);
            return pointTrackMap;
        }

        Point From_Track_Picture_To_Track_Map(Point point_picture)
        {
            Point pointTrackMap = new Point();
            pointTrackMap.X = point_picture.X;
            // Flips the Y axis so it counts up from the picture's bottom edge: in a picture 100 px
            // high, Y 30 becomes 70.
            pointTrackMap.Y = Track_Picture.Height - point_picture.Y;
            return pointTrackMap;
        }

        Point From_Track_Picture_To_Image_Viewer(Point point_picture)
        {
            Point pointImageViewer = new Point();
            pointImageViewer.X = (int)(point_picture.X * Zoom_Rate + X_Track);
            pointImageViewer.Y = (int)(point_picture.Y * Zoom_Rate + Y_Track);
            return pointImageViewer;
        }

        //Calcul distance entre deux points
        double Compute_Distance(Point point_a, Point point_b)
        {
            // Euclidean distance in whatever units both points share; the callers pass either two
            // picture points or two viewer points.
            double distance = Math.Sqrt((point_a.X - point_b.X) * (point_a.X - point_b.X) + (point_a.Y - point_b.Y) * (point_a.Y - point_b.Y));
            return distance;
        }

        public void Set_Edit_Mode(bool scale, bool track)
        {
            // If both flags are true, scale editing takes precedence, since OnPaint and
            // OnMouseClick test it first.
            Is_Edit_Scale = scale;
            Is_Edit_Track = track;

            //effacement de l'échelle en cours de definition
            if (Is_Edit_Scale && Is_Scale_Define)
            {
                Scale_Line.Clear();
                Is_Scale_Define = false;

                Refresh();
            }

            //effacement du circuit en edit
            if ((Is_Edit_Track && Is_Track_Define))
            {
                // Entering track editing discards a closed path and starts a new one; an open path
                // is kept and extended.
                Track_Path.Clear();
                Is_Track_Define = false;

                Refresh();
            }
        }

        public double Get_Track_Scale_Picture_Px()
        {
            // Zero until the second scale point is clicked.
            return Track_Picture_Scale_Px;
        }

        public List<Point> Get_Track_Path()
        {
            // Returns a new list with Y counted from the bottom edge; for a closed path the last
            // point equals the first.
            List<Point> temp = new List<Point> { };
            foreach (Point point_picture in Track_Path)
            {
                temp.Add(From_Track_Picture_To_Track_Map(point_picture));
            }
            return temp;
        }
        #region Launcher

        protected virtual void On_Scale_Defined(object sender, EventArgs e)
        {
            // Raises the event only when it has subscribers; otherwise the call does nothing.
            if (Scale_Defined != null)
                Scale_Defined(sender, e);
        }

        public void Launch_On_Scale_Defined()
        {
            // Called when the second scale point is clicked, with this control as sender.
            On_Scale_Defined(this, EventArgs.Empty);
        }
        protected virtual void On_TrackView_Rate_Changed(object sender, EventArgs e)
        {
            if (TrackView_Rate_Changed != null)
                TrackView_Rate_Changed (sender, e);
        }

        public void Launch_On_TrackView_Rate_Changed()
        {
            // Called on each middle-button drag step.
            On_TrackView_Rate_Changed(this, EventArgs.Empty);
        }

        protected virtual void On_Track_Path_Defined(object sender, EventArgs e)
        {
            if (Track_Path_Defined != null)
                Track_Path_Defined(sender, e);
        }

        public void Launch_On_Track_Path_Defined()
        {
            // Called when a click closes the path onto its start point.
            On_Track_Path_Defined(this, EventArgs.Empty);
        }

        #endregion
    }
}
