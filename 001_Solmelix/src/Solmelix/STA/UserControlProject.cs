/*
 * The project tab of a module's screen: position, description and comment of the sub-project,
 * written back as they are entered.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Solmelix.Base
{
    public class UserControlProject : XtraUserControl
    {
        private readonly TextEdit positionEdit = new TextEdit();
        private readonly TextEdit descriptionEdit = new TextEdit();
        private readonly TextEdit commentEdit = new TextEdit();
        private readonly LabelControl positionLabel = new LabelControl { Text = "Position:" };
        private readonly LabelControl descriptionLabel = new LabelControl { Text = "Beschreibung:" };
        private readonly LabelControl commentLabel = new LabelControl { Text = "Kommentar:" };
        private SubProject subProject;

        public UserControlProject()
        {
            var top = 8;
            foreach (var (label, edit) in new[] { (positionLabel, positionEdit), (descriptionLabel, descriptionEdit), (commentLabel, commentEdit) })
            {
                label.Location = new System.Drawing.Point(8, top + 3);
                edit.Location = new System.Drawing.Point(120, top);
                edit.Width = 400;
                Controls.Add(label);
                Controls.Add(edit);
                top += 28;
            }
            positionEdit.EditValueChanged += (s, e) => { if (subProject != null) subProject.Position = positionEdit.EditValue as string; };
            descriptionEdit.EditValueChanged += (s, e) => { if (subProject != null) subProject.Description = descriptionEdit.EditValue as string; };
            commentEdit.EditValueChanged += (s, e) => { if (subProject != null) subProject.Comment = commentEdit.EditValue as string; };
        }

        public ITranslation Translation { get; set; }

        public SubProject SubProject
        {
            get => subProject;
            set
            {
                subProject = null;
                positionEdit.EditValue = value?.Position;
                descriptionEdit.EditValue = value?.Description;
                commentEdit.EditValue = value?.Comment;
                subProject = value;
            }
        }
    }
}
