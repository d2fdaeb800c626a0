/*
 * Wraps one SimpleButton inside a padded panel and presents it as a single control. Font, Text and
 * Image pass through to the inner button and are shown in the designer's property grid under Data.
 * The constructor subscribes to every child control, recursively, so a click anywhere inside
 * raises this control's Click event.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio.Components
{
    public partial class UCPanelButton : XtraUserControl
    {
        public UCPanelButton()
        {
            InitializeComponent();

            WireAllControls(this);
        }

        /// <summary>
        /// The attributes make the property visible, editable and serialized by the designer.
        /// </summary>
        [
        EditorBrowsable(EditorBrowsableState.Always),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Bindable(true),
        Description("Buton yazı tipi"),
        Category("Data")
        ]
        public override Font Font
        {
            get
            {
                // btnButton can still be null if Font is used before InitializeComponent has run;
                // in that case the base font is used.
                return this.btnButton == null ? base.Font : this.btnButton.Font;
            }
            set
            {
                if (this.btnButton == null)
                    base.Font = value;
                else
                    this.btnButton.Font = base.Font = value;
            }
        }

        [
        EditorBrowsable(EditorBrowsableState.Always),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Bindable(true),
        Description("Buton metni"),
        Category("Data")
        ]
        public override String Text
        {
            get
            {
                return this.btnButton.Text;
            }
            set
            {
                this.btnButton.Text = value;
            }
        }

        [
        EditorBrowsable(EditorBrowsableState.Always),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Bindable(true),
        Description("Buton resmi"),
        Category("Data")
        ]
        public Image Image
        {
            get
            {
                return this.btnButton.Image;
            }
            set
            {
                this.btnButton.Image = value;
            }
        }

        /// <summary>
        /// Only controls present when the constructor runs are subscribed; children added later
        /// raise no forwarded click.
        /// </summary>
        private void WireAllControls(Control container)
        {
            foreach (Control c in container.Controls)
            {
                c.Click += ctrl_Click;

                if (c.HasChildren)
                    WireAllControls(c);
            }
        }

        private void ctrl_Click(object sender, EventArgs e)
        {
            // Every forwarded click raises Click with this control as the sender, whichever inner
            // control was clicked.
            this.InvokeOnClick(this, EventArgs.Empty);
        }
    }
}
