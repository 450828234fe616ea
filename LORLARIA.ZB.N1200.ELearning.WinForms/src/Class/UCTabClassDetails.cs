/*
 * Shows a class's name, school and school year through data-manager bindings added on initialize,
 * and fills the read-only instructor box by hand on restore, surname first.
 */
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Class {

public partial class UCTabClassDetails : TabPageContainerControl {
  public UCTabClassDetails() {
    InitializeComponent();
    Dock = DockStyle.Fill;
  } //UCTabClassDetails

  protected UCClassDetails UCDetails {
    // The cast throws if UCBODetails is not a UCClassDetails.
    get { return (UCClassDetails)UCBODetails; }
  } //UCDetails

  protected override void OnInitialize() {
    base.OnInitialize();

    UCDetails.DataManager.Bindings.Add(_gTextBoxName, "Name", _gLabelName);
    UCDetails.DataManager.Bindings.Add(_gTextBoxSchoolName, "SchoolName", _gLabelSchoolName);
    UCDetails.DataManager.Bindings.Add(_gTextBoxSchoolYear, "SchoolYear", _gLabelSchoolYear);
  } //OnInitialize

  public override void DoRestore() {
    // With no current record the instructor box is not cleared and keeps its earlier text.
    if(UCDetails.DataManager.Current != null)
      _gTextBoxInstructor.Text = string.Format("{0} {1}",
        UCDetails.DataManager.Current.InstructorSurename,
        UCDetails.DataManager.Current.InstructorForename);
  } //DoRestore
} //UCTabClassDetails

} //LORLARIA.ZB.N1200.ELearning.WinForms.Class
