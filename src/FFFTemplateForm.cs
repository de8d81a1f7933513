using System;
using System.Windows.Forms;

namespace FFFilterGUI {
    public partial class FFFTemplateForm : Form {

        // associated template
        private Template template;

        #region Constructor

        /// <summary>
        /// Creates a new FFFTemplateForm object
        /// </summary>
        /// <param name="template">the template to load into this form</param>
        private FFFTemplateForm(Template template) {
            // A template is required, and it must have a file name, because its Name comes from
            // that file and OK writes the edits back to it.
            if (template == null) {
                throw new ArgumentNullException("no template specified");
            }
            if (template.Name == null) {
                throw new InvalidOperationException("cannot edit an unsaved template");
            }

            this.template = template;
            InitializeComponent();
            this.SetAppIcon();
        }

        /// <summary>
        /// Shows a modal dialog in which the loaded template can be edited
        /// </summary>
        /// <param name="owner">The window displaying the dialog</param>
        /// <param name="t">the template to edit</param>
        public static DialogResult ShowTemplateDialog(IWin32Window owner, Template t) {
            // The form changes the template only when it closes with OK, so on Cancel the caller's
            // object keeps its original values.
            var form = new FFFTemplateForm(t);
            var result = form.ShowDialog(owner);
            form.Dispose();
            if (result == DialogResult.OK) {
                // FormClosed has already run CommitToTemplate by the time ShowDialog returns, so
                // this writes the edited values.
                t.Save();
            }
            return result;
        }

        public static DialogResult ShowTemplateDialog(IWin32Window owner, string file) {
            var t = Template.Load(file);
            return ShowTemplateDialog(owner, t);
        }

        #endregion
        #region Handlers

        /// <summary>
        /// The fields are filled on Load rather than in the constructor, so they replace the
        /// designer's default texts before the form is shown.
        /// </summary>
        private void FFFTemplateForm_Load(object sender, EventArgs e) {
            InitializeFromTemplate();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Displays the contents of the template object within this window
        /// </summary>
        private void InitializeFromTemplate() {
            // the title
            this.Text = template.Name + " Properties";

            // boost commandline
            txtSwitches.Text = template.CommandLine;
            // Setting these texts raises TextChanged, which enables Undo. Disabling Undo must
            // therefore stay after all the assignments.
            txtStreamMapping.Text = template.StreamMapping;

            // complex filter
            txtFilterTemplate.Text = template.FilterTemplate;

            // controls
            btnUndoChanges.Enabled = false;
        }

        /// <summary>
        /// Saves the contents of this window to the template
        /// </summary>
        private void CommitToTemplate() {
            // boost commandline
            template.CommandLine = txtSwitches.Text;
            template.StreamMapping = txtStreamMapping.Text;

            // complex filter
            template.FilterTemplate = txtFilterTemplate.Text;
        }

        #endregion

        /// <summary>
        /// Any edit in the switches, mapping or filter box makes Undo available.
        /// </summary>
        private void textControl_TextChanged(object sender, EventArgs e) {
            btnUndoChanges.Enabled = true;
        }

        private void btnUndoChanges_Click(object sender, EventArgs e) {
            // Undo reloads from the template object, which stays untouched until the dialog
            // commits on OK.
            InitializeFromTemplate();
        }

        private void FFFTemplateForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Only OK copies the fields into the template. Any other close discards the edits.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK) {
                CommitToTemplate();
            }
        }

        private void FFFTemplateForm_FormClosing(object sender, FormClosingEventArgs e) {

        }

    }

}
