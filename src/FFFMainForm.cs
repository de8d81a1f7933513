/*
 * Keeps an ordered list of input files and turns it into an FFmpeg run driven by a chosen
 * template. Files come in through the Add dialog or drag-and-drop and pass through insertFiles,
 * which handles duplicates. After each change, updateListInteractionControls and
 * updateIntertitleControls set which buttons are enabled. Templates are files in the templates
 * folder, shown by name in a sorted combo box. On Encode, the listing and the template's fields go
 * into one Liquid Hash, which renders both the command line and a temporary filter script. The
 * shared Settings object is loaded in the constructor, edited while the form is open and saved on
 * close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DotLiquid;

namespace FFFilterGUI
{
    public partial class FFFMainForm : Form
    {
        #region General members
        /// <summary>
        /// Loaded before InitializeComponent, so every handler and the Load event can read it.
        /// </summary>
        private Settings settings;
        /// <summary>
        /// Name used for the template created when the folder holds none, and the fallback
        /// selection when the requested name is not listed.
        /// </summary>
        private String defaultTemplateName = "Default";

        public FFFMainForm()
        {
            settings = Settings.Load();

            InitializeComponent();
            this.SetAppIcon();
        }
        #endregion

        #region UI event handlers
        /// <summary>
        /// Only file drops get the Copy effect; other data keeps no effect, so Windows refuses the
        /// drop and DragDrop never fires for it.
        /// </summary>
        private void FFFMainForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void FFFMainForm_DragDrop(object sender, DragEventArgs e)
        {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
            insertFiles(files);
        }

        private void updateListInteractionControls()
        {
            bool isSorted = keepSortedCheckBox.Checked;
            // Encoding needs at least two entries in the listing.
            ffEncodeButton.Enabled = (filesListBox.Items.Count > 1);

            // SelectedIndices come in ascending order, so the first and last elements are the
            // topmost and bottommost selected rows. Example: with 3 items and {1,2} selected, Up
            // is enabled and Down is not, because 2 equals Count-1.
            int[] indices = filesListBox.SelectedIndices.Cast<int>().ToArray<int>();
            moveUpButton.Enabled = (!isSorted && indices.Length > 0 && indices[0] > 0);
            moveDownButton.Enabled = (!isSorted && indices.Length > 0 && indices[indices.Length - 1] < filesListBox.Items.Count - 1);
            removeButton.Enabled = (indices.Length > 0);

            // Set last; turning Sorted on reorders the items in place, which is also why both move
            // buttons are disabled while it is checked.
            filesListBox.Sorted = isSorted;
        }

        private void updateIntertitleControls()
        {
            createIntertitleButton.Enabled = (settings.getIntertitleTool(false) != null);
            // Insert is offered only while the stub is absent, which keeps the stub in the listing
            // at most once.
            insertIntertitleButton.Enabled = (settings.getIntertitleOutput(false) != null && !intertitleInListing());
        }

        private bool intertitleInListing()
        {
            return (filesListBox.Items.Contains(settings.IntertitleStub));
        }

        private void insertFiles(String[] files)
        {
            int addedFiles = 0, alreadyInListing = 0;
            
            // Ask if they want to allow duplicates, if any of the files are already listed.
            if (!allowDuplicatesCheckBox.Checked)
            {
                // Asks once, at the first file already in the listing. Cancel aborts with nothing
                // added, Yes checks the allow box, and No leaves it unchecked so those files are
                // skipped below.
                foreach (String file in files)
                {
                    if (filesListBox.Items.Contains(file))
                    {
                        DialogResult answer = MessageBox.Show(this, "At least one of the files you are adding is already listed.\n\nDo you wish to allow duplicates?", "Duplicates detected", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                        if (answer == DialogResult.Cancel)
                            return;
                        else if (answer == DialogResult.Yes)
                            allowDuplicatesCheckBox.Checked = true;
                        break;
                    }
                }
            }
            
            // Insert the files.
            filesListBox.BeginUpdate();
            foreach (String file in files)
            {
                // Contains also sees files added earlier in this same loop, so a name repeated
                // within the dropped set counts as a duplicate here even though the prompt above
                // never saw it.
                if (filesListBox.Items.Contains(file))
                {
                    alreadyInListing++;
                    if (!allowDuplicatesCheckBox.Checked)
                        continue;
                }

                filesListBox.Items.Add(file);
                addedFiles++;
            }
            if (alreadyInListing > 0 && allowDuplicatesCheckBox.Checked)
                allowDuplicatesCheckBox.Enabled = false; // Can't go back to disallowing duplicates once there's some in a listing.
            filesListBox.EndUpdate();

            updateListInteractionControls();

            // Example: adding {a,b} with a already listed and the answer No gives "1 entries added
            // out of a total of 2" and 1 duplicate. A single file gets no summary.
            if (files.Length > 1)
                MessageBox.Show(this, String.Format("{1} entries added out of a total of {0}.\n{2} duplicate entries were encountered.", files.Length, addedFiles, alreadyInListing), "Summary", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void insertIntertitleButton_Click(object sender, EventArgs e)
        {
            if (!intertitleInListing())
            {
                // The stub always goes to the top of the listing.
                filesListBox.Items.Insert(0, settings.IntertitleStub);
                updateIntertitleControls();
            }
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            filesListBox.BeginUpdate();

            int[] indices = filesListBox.SelectedIndices.Cast<int>().ToArray<int>();
            // The check on indices[0] > 0 makes i-1 valid for the first row moved. Later selected
            // rows have larger indices, so i-1 stays valid for them too.
            if (!keepSortedCheckBox.Checked && indices.Length > 0 && indices[0] > 0)
                for (int i = 0; i < filesListBox.Items.Count; i++)
                    if (indices.Contains(i))
                    {
                        // Stops the whole pass when the stub would move or be passed, so the stub
                        // stays fixed. Selected rows further down are then left where they are.
                        if ((String)filesListBox.Items[i] == settings.IntertitleStub || (String)filesListBox.Items[i - 1] == settings.IntertitleStub)
                            break;

                        Object temp = filesListBox.Items[i];
                        
                        
                        // Rows are handled top to bottom so a selected block moves as one.
                        // Example: [a,b,c,d] with c and d selected becomes [a,c,b,d] and then
                        // [a,c,d,b].
                        filesListBox.Items.RemoveAt(i);
                        filesListBox.Items.Insert(i - 1, temp);
                        filesListBox.SetSelected(i - 1, true);
                    }

            filesListBox.EndUpdate();
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            filesListBox.BeginUpdate();

            int[] indices = filesListBox.SelectedIndices.Cast<int>().ToArray<int>();
            // Mirror of the Up handler. The pass runs from the bottom so a selected block moves as
            // one, and the bounds check keeps i+1 inside the list.
            if (!keepSortedCheckBox.Checked && indices.Length > 0 && indices[indices.Length - 1] < filesListBox.Items.Count - 1)
                for (int i = filesListBox.Items.Count - 1; i > -1; i--)
                    if (indices.Contains(i))
                    {
                        if ((String)filesListBox.Items[i] == settings.IntertitleStub || (String)filesListBox.Items[i + 1] == settings.IntertitleStub)
                            break;

                        Object temp = filesListBox.Items[i];

                        filesListBox.Items.RemoveAt(i);
                        filesListBox.Items.Insert(i + 1, temp);
                        filesListBox.SetSelected(i + 1, true);
                    }

            filesListBox.EndUpdate();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (addFileDialog.ShowDialog(this) == DialogResult.OK)
                insertFiles(addFileDialog.FileNames);
        }

        private void keepSortedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            updateListInteractionControls();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            filesListBox.BeginUpdate();

            // Removing from the highest index down keeps the lower indices still to be removed
            // valid. Example: with {1,3} selected in five rows, row 3 goes first, then row 1.
            int[] indices = filesListBox.SelectedIndices.Cast<int>().ToArray<int>();
            if (indices.Length > 0 && indices[indices.Length - 1] < filesListBox.Items.Count)
                for (int i = filesListBox.Items.Count - 1; i > -1; i--)
                    if (indices.Contains(i))
                    {
                        filesListBox.Items.RemoveAt(i);
                    }

            filesListBox.EndUpdate();
            // The allow box becomes usable again only once AreAnyDuplicates reports none left in
            // the listing.
            allowDuplicatesCheckBox.Enabled = (!filesListBox.Items.OfType<String>().AreAnyDuplicates());

            // Removing the stub makes Insert Intertitle available again.
            updateIntertitleControls();
        }

        private void selectAllEntries(ListBox listbox)
        {
            for (int i = 0; i < filesListBox.Items.Count; i++)
                listbox.SetSelected(i, true);
        }

        private void filesListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts reuse the button handlers, which never read their EventArgs, so passing
            // null is harmless.
            if (e.KeyCode == Keys.Delete)
                removeButton_Click(sender, null);
            else if (e.Alt && e.KeyCode == Keys.Up)
                moveUpButton_Click(sender, null);
            else if (e.Alt && e.KeyCode == Keys.Down)
                moveDownButton_Click(sender, null);
            else if (e.Control && e.KeyCode == Keys.A)
                selectAllEntries(filesListBox);
            else return;

            // Only reached for a handled key; any other key returns above and keeps the list box's
            // default behaviour.
            e.SuppressKeyPress = true;
        }

        private void FFFMainForm_Load(object sender, EventArgs e)
        {
            // The whole intertitle group is hidden when no intertitle tool is configured.
            intertitleGroupBox.Visible = (settings.getIntertitleTool(false) != null);

            // Setting the text fires TextChanged, which writes the same value back into settings.
            ffBinariesPathTextBox.Text = settings.FFmpegBinariesPath;
            updateListInteractionControls();
            updateIntertitleControls();
            loadTemplateList(null);
        }

        private void filesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateListInteractionControls();
        }
        #endregion


        private void generateDefaultTemplate()
        {
            // Written to disk first, so the name added to the combo always has a matching file.
            Template defaults = new Template(); // Uses default values for things.
            defaults.SaveAs(Path.Combine(settings.TemplatesPath, defaultTemplateName + settings.TemplatesExtension));
            templateComboBox.Items.Add(defaultTemplateName);
        }

        /// <summary>
        /// Fills the combo from the template files on disk, creating the default if none exist. It
        /// then selects the requested name, falling back to the default name and then to the first
        /// template listed.
        /// </summary>
        private void loadTemplateList(String defaultTemplate)
        {
            try 
            {
                string[] templates = Directory.GetFiles(settings.TemplatesPath, "*" + settings.TemplatesExtension);
                foreach (string template in templates)
                    templateComboBox.Items.Add(Path.GetFileNameWithoutExtension(template));

                // An empty or missing match still leaves one template to select.
                if (templateComboBox.Items.Count == 0) // No templates found. Must generate a default.
                    generateDefaultTemplate();

                if (String.IsNullOrEmpty(defaultTemplate))
                    defaultTemplate = defaultTemplateName;

                if (!templateComboBox.Items.Contains(defaultTemplate))
                    defaultTemplate = defaultTemplateName;

                int which = templateComboBox.Items.IndexOf(defaultTemplate);
                // If even the default name is missing, IndexOf gives -1 and Math.Max picks index
                // 0. Example: with templates {Fast, Slow} and no Default, Fast is selected,
                // because the combo is sorted.
                templateComboBox.SelectedIndex = Math.Max(which, 0);
            }
            catch (Exception e)
            {
                // Any failure, such as a missing templates folder, is reported and the form stays
                // open, possibly with an empty combo.
                MessageBox.Show(String.Format("Unable to load templates: {0}", e.ToString()), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private Template TemplateByName(String name)
        {
            // Builds the same path as TemplateNameToFile: folder, then name plus the templates
            // extension.
            return Template.Load(Path.Combine(settings.TemplatesPath, name + settings.TemplatesExtension));
        }

        private string TemplateNameToFile(string name)
        {
            return Path.Combine(settings.TemplatesPath, name + settings.TemplatesExtension);
        }

        private void propertiesTemplateButton_Click(object sender, EventArgs e)
        {
            String filename = Path.Combine(settings.TemplatesPath, (String)templateComboBox.SelectedItem + settings.TemplatesExtension);
            FFFTemplateForm.ShowTemplateDialog(this, filename);
        }

        private void duplicateTemplateButton_Click(object sender, EventArgs e)
        {
            String source = (String)templateComboBox.SelectedItem;
            // The source is loaded before the prompt, so the copy reflects the file as it was when
            // the button was clicked.
            Template duplicateThis = TemplateByName(source);
            String target = Microsoft.VisualBasic.Interaction.InputBox("Please specify the name of the new template.", "New template", source);
            // InputBox returns an empty string on Cancel, so Cancel and a blank name both end
            // here.
            if (String.IsNullOrWhiteSpace(target))
                return;

            if (target.IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
            {
                MessageBox.Show(this, "That is not a valid name for a template.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string targetFilename = TemplateNameToFile(target);
            // Refuses to overwrite an existing template file.
            if (File.Exists(targetFilename))
            {
                MessageBox.Show(this, "A template by that name already exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            duplicateThis.SaveAs(targetFilename);
            templateComboBox.Items.Add(target);
            // The combo is sorted, so the new entry's position has to be looked up.
            templateComboBox.SelectedIndex = templateComboBox.Items.IndexOf(target);
        }

        private void deleteTemplateButton_Click(object sender, EventArgs e)
        {
            String name = (String)templateComboBox.SelectedItem;
            DialogResult reallyDelete = MessageBox.Show(this, String.Format("Are you sure you want to delete the template '{0}'?", name), "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (reallyDelete == DialogResult.Yes)
            {
                String filename = TemplateNameToFile(name);
                File.Delete(filename);
                templateComboBox.Items.Remove(name);
                // Regenerating here keeps at least one template in the combo, so index 0 below
                // always exists.
                if (templateComboBox.Items.Count == 0) // Just deleted the last one. Must generate a new one.
                    generateDefaultTemplate();
                templateComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the Liquid environment. Its only key is "inputs", the listing in display order
        /// with the intertitle stub replaced by the real intertitle output path. Only the first
        /// occurrence is replaced, which matches the rule that the stub is listed at most once.
        /// </summary>
        public DotLiquid.Hash PrepareEnvironmentForTemplate()
        {
            List<String> files = filesListBox.Items.Cast<String>().ToList();
            int intertitleInListingFilesIndex = files.IndexOf(settings.IntertitleStub);
            if (intertitleInListingFilesIndex != -1)
                files[intertitleInListingFilesIndex] = settings.getIntertitleOutput(true);

            return Hash.FromAnonymousObject(new { inputs = files });
        }

        private void ffEncodeButton_Click(object sender, EventArgs e)
        {
            // The Shift key is read when the click happens. Holding it makes the run open the
            // filter script in Notepad instead of running FFmpeg.
            bool debugMessagePlz = ((ModifierKeys & Keys.Shift) == Keys.Shift);

            DialogResult result = encodeFileDialog.ShowDialog(this);
            if (result != DialogResult.OK)
                return;

            // Makes TextFilter's methods available as Liquid filters in both templates rendered
            // below.
            DotLiquid.Template.RegisterFilter(typeof(TextFilter));

            String ffmpegPath = settings.getFFmpeg(true);
            FFFilterGUI.Template selectedTemplate = TemplateByName((String)templateComboBox.SelectedItem);
            Hash environment = PrepareEnvironmentForTemplate();

            // GetTempFileName creates an empty file with a unique name. Its path reaches the
            // template as "filterfile".
            string filterFile = Path.GetTempFileName();
            environment.Add("filterfile", filterFile);
            environment.Add("output", encodeFileDialog.FileName);
            environment.Add("mapping", selectedTemplate.StreamMapping);

            // The command line is rendered with four keys: inputs, filterfile, output and mapping.
            var commandLineTemplate = DotLiquid.Template.Parse(selectedTemplate.CommandLine);
            String ffmpegArguments = commandLineTemplate.Render(environment);

            ProcessStartInfo ffmpeg = new ProcessStartInfo();
            ffmpeg.FileName = ffmpegPath;
            ffmpeg.Arguments = ffmpegArguments;
            ffmpeg.WindowStyle = ProcessWindowStyle.Normal;
            // With CreateNoWindow set, the process gets no console window of its own.
            ffmpeg.CreateNoWindow = true;

            // The writer is closed before the process starts, so the encoder or Notepad always
            // sees the complete file. It has no byte order mark, which FFmpeg would read as part of
            // the first filter's name.
            using (StreamWriter filterContent = new StreamWriter(filterFile, false, new System.Text.UTF8Encoding(false)))
            {
                // Carriage returns are removed, so the script's lines end with a line feed only.
                var filterFileTemplate = DotLiquid.Template.Parse(selectedTemplate.FilterTemplate.Replace("\r", ""));
                filterContent.Write(filterFileTemplate.Render(environment));

                if (debugMessagePlz)
                {
                    filterContent.WriteLine("");
                    filterContent.WriteLine("");
                    filterContent.WriteLine("----- DIAGNOSTIC EXTRAS ------");
                    filterContent.WriteLine("FFmpeg path: " + ffmpegPath);
                    filterContent.WriteLine("FFmpeg arguments: " + ffmpegArguments);
                }
            }

            if (debugMessagePlz)
            {
                ffmpeg.FileName = "notepad.exe";
                ffmpeg.Arguments = filterFile;
            }

            // Waits for the encoder to exit and blocks the form meanwhile.
            using (Process ff = Process.Start(ffmpeg))
            {
                ff.WaitForExit();
            }
            // The encoder's filter script is of no use once it is done; the one shown in Notepad
            // is kept.
            if (!debugMessagePlz)
                File.Delete(filterFile);
        }

        private void ffBinariesPathTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each edit goes into settings at once, but it reaches disk only through Save when the
            // form closes.
            settings.FFmpegBinariesPath = ffBinariesPathTextBox.Text;
        }

        private void FFFMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The single point where settings are persisted.
            settings.Save();    
        }

        /// <summary>
        /// Process.Start on a path opens the file with its associated program.
        /// </summary>
        private void filesListBox_DoubleClick(object sender, EventArgs e)
        {
            // The intertitle stub names no file, so it has nothing to open.
            if (filesListBox.SelectedItem != null && (String)filesListBox.SelectedItem != settings.IntertitleStub)
                Process.Start((String)filesListBox.SelectedItem);
        }

        private void createIntertitleButton_Click(object sender, EventArgs e)
        {
            ProcessStartInfo intertitleTool = new ProcessStartInfo();
            intertitleTool.FileName = settings.getIntertitleTool(true);
            intertitleTool.Arguments = "";
            intertitleTool.WindowStyle = ProcessWindowStyle.Normal;
            intertitleTool.CreateNoWindow = true;

            // The form blocks until the tool exits, so its output is ready before the stub is
            // inserted.
            using (Process tool = Process.Start(intertitleTool))
            {
                tool.WaitForExit();
            }

            // The insert handler skips the stub if it is already listed, so running the tool again
            // adds no second stub.
            insertIntertitleButton_Click(this, e);
        }
    }
}
