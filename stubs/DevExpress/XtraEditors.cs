// Stand-in for the DevExpress WinForms editors (not served by any registry here): plain Windows Forms
// controls with only the members that the project's forms call. Appearance and image options are
// applied when the control is created.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        internal void ApplyTo(Control control)
        {
            if (Options.UseFont && Font != null) control.Font = Font;
            if (Options.UseBackColor) control.BackColor = BackColor;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }

    public enum CameraMenuItemVisibility { Auto }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The Properties object of every editor here.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
        public ImageOptions InitialImageOptions { get; } = new ImageOptions();
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        protected override void OnCreateControl()
        {
            Appearance.ApplyTo(this);
            Image = ImageOptions.Image;
            if (ImageOptions.ImageToTextAlignment == ImageAlignToText.LeftTop)
            {
                ImageAlign = ContentAlignment.TopLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            base.OnCreateControl();
        }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();

        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        protected override void OnCreateControl()
        {
            Properties.Appearance.ApplyTo(this);
            base.OnCreateControl();
        }
    }

    public class RadioGroup : Panel
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();

        protected override void OnCreateControl()
        {
            Properties.Appearance.ApplyTo(this);
            int x = 0;
            foreach (RadioGroupItem item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Tag = item.Value, AutoSize = true, Location = new Point(x, 4) };
                Controls.Add(button);
                x += button.PreferredSize.Width + 8;
            }
            base.OnCreateControl();
        }
    }

    public class PictureEdit : PictureBox
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }

        protected override void OnCreateControl()
        {
            Properties.Appearance.ApplyTo(this);
            InitialImage = Properties.InitialImageOptions.Image;
            base.OnCreateControl();
        }
    }
}
