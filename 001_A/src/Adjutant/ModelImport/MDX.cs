// The preview's 3D view (WPF). WPF doesn't run under Mono: this compiles here and runs on Windows.
extern alias wpf;
using System;
using System.Windows;
using wpf::System.Windows;
using wpf::System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Adjutant.ModelImport
{
    /// <summary>
    /// A viewport with a perspective camera and a light, a line of text over it, and mouse
    /// navigation: dragging turns the camera, the wheel moves it along its view; the camera stays
    /// inside the bounding box.
    /// </summary>
    public sealed class MDX : UserControl
    {
        public readonly Viewport3D MainViewport = new Viewport3D();

        public Point3D BoundingBoxMax = new Point3D(1000, 1000, 1000), BoundingBoxMin = new Point3D(-1000, -1000, -1000);

        public double MouseMoveSpeed = 100, ZoomSpeedMultiplier = 1000, MouseScrollSpeed = 5000;

        readonly PerspectiveCamera camera = new PerspectiveCamera { FieldOfView = 60, UpDirection = new Vector3D(0, 0, 1) };

        readonly TextBlock text = new TextBlock { Foreground = Brushes.White, Margin = new Thickness(4) };

        Point last;

        public MDX()
        {
            MainViewport.Camera = camera;
            Grid grid = new Grid { Background = Brushes.Transparent };
            grid.Children.Add(MainViewport);
            grid.Children.Add(text);
            Content = grid;
            Reset();
        }

        public double NearPlaneDistance { get { return camera.NearPlaneDistance; } set { camera.NearPlaneDistance = value; } }

        public double FarPlaneDistance { get { return camera.FarPlaneDistance; } set { camera.FarPlaneDistance = value; } }

        /// <summary>Empties the scene but for its light, and the text.</summary>
        public void Reset()
        {
            MainViewport.Children.Clear();
            MainViewport.Children.Add(new ModelVisual3D { Content = new AmbientLight(Colors.White) });
            text.Text = "";
        }

        public void UpdateText(string value)
        {
            text.Text = value;
        }

        public void SetCamera(Point3D position, Vector3D look)
        {
            camera.Position = position;
            camera.LookDirection = look;
        }

        /// <summary>Keeps the camera inside the bounding box.</summary>
        public void RecalculateCameraMatrices()
        {
            Point3D p = camera.Position;
            camera.Position = new Point3D(Clamp(p.X, BoundingBoxMin.X, BoundingBoxMax.X),
                Clamp(p.Y, BoundingBoxMin.Y, BoundingBoxMax.Y), Clamp(p.Z, BoundingBoxMin.Z, BoundingBoxMax.Z));
        }

        static double Clamp(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            last = e.GetPosition(this);
            CaptureMouse();
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            ReleaseMouseCapture();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
                return;
            Point now = e.GetPosition(this);
            Vector delta = now - last;
            last = now;
            Matrix3D turn = Matrix3D.Identity;
            turn.Rotate(new Quaternion(camera.UpDirection, -delta.X * MouseMoveSpeed / 1000));
            turn.Rotate(new Quaternion(Vector3D.CrossProduct(camera.LookDirection, camera.UpDirection), -delta.Y * MouseMoveSpeed / 1000));
            camera.LookDirection = turn.Transform(camera.LookDirection);
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            Vector3D look = camera.LookDirection;
            look.Normalize();
            camera.Position += look * (e.Delta * ZoomSpeedMultiplier / MouseScrollSpeed / 100);
            RecalculateCameraMatrices();
        }
    }
}
