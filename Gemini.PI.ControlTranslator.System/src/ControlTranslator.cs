/*
 * Translates the texts of one WinForms control into a given language through the environment
 * translator reached via WinFormsTranslator. ComponentTranslate drops null or non-control input
 * and opted-out controls. It then translates the control's own text under a key built from its
 * parent and its name. DataGridView column headers and ToolStrip items get keys nested under that
 * key.
 */
using System;
using System.Linq;
using Gemini.Core.WinForms.Interface;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls.Interface;
namespace Gemini.PI.ControlTranslator.System {
	public class ControlTranslator : Gemini.Core.WinForms.Base.ControlTranslator {
		public override void ComponentTranslate(Gemini.Core.BL.Interface.BO.ILanguageDescription Language, string OwnerName, object ComponentToTranslate) {
			if (ComponentToTranslate == null) {
				return;
			}
			if (Language == null) {
				return;
			}
			Control control = ComponentToTranslate as Control;
			if (control == null) {
				return;
			}
			if (control is Gemini.Core.WinForms.Controls.Interface.INoTranslateControl) {
				return;
			}
			// A control opts out either by implementing INoTranslateControl or by carrying the
			// skip marker anywhere in its Tag's string form.
			if (control.Tag != null && control.Tag.ToString().Contains(WinFormsTranslator.TAG_SKIP_TRANSLATION)) {
				return;
			}
			// form the key name based on parent control names
			string keyPrefix = control.Name;
			string translationSourceText = control.Text;
			// A control without a parent keeps its bare Name as the key; otherwise the key joins
			// the name ParentUserControlName gives for the parent with it.
			if (control.Parent != null) {
				keyPrefix = FormatKey(ParentUserControlName(control.Parent), keyPrefix);
			}
			// Null or empty text causes no lookup; the text read before this assignment is the
			// source passed to the translator.
			if (control.Text != null && control.Text != string.Empty) {
				control.Text = ((Gemini.Core.WinForms.Interface.IEnvironmentSupport)WinFormsTranslator).Environment.Translator.Translate(OwnerName, keyPrefix, Language, translationSourceText);
			}
			// special cases
			if (control is DataGridView) {
				DataGridView dataGridViewControl = (DataGridView)control;
				// Columns and tool strip items use the same two opt-out checks, but each is
				// translated even when its text is empty.
				foreach (DataGridViewColumn column in dataGridViewControl.Columns) {
					if (column is Gemini.Core.WinForms.Controls.Interface.INoTranslateControl) {
						continue;
					}
					if (column.Tag != null && column.Tag.ToString().Contains(WinFormsTranslator.TAG_SKIP_TRANSLATION)) {
						continue;
					}
					column.HeaderText = ((Gemini.Core.WinForms.Interface.IEnvironmentSupport)WinFormsTranslator).Environment.Translator.Translate(OwnerName, FormatKey(keyPrefix, column.Name), Language, column.HeaderText);
				}
			} else if (control is ToolStrip) {
				ToolStrip toolStripControl = (ToolStrip)control;
				foreach (ToolStripItem item in toolStripControl.Items) {
					if (item is Gemini.Core.WinForms.Controls.Interface.INoTranslateControl) {
						continue;
					}
					if (item.Tag != null && item.Tag.ToString().Contains(WinFormsTranslator.TAG_SKIP_TRANSLATION)) {
						continue;
					}
					item.Text = ((Gemini.Core.WinForms.Interface.IEnvironmentSupport)WinFormsTranslator).Environment.Translator.Translate(OwnerName, FormatKey(keyPrefix, item.Name), Language, item.Text);
				}
			}
		}

		public override bool IsComponentAccepted(object ComponentToTranslate) {
			return ComponentToTranslate is Label ||
				ComponentToTranslate is Button ||
				ComponentToTranslate is GroupBox ||
				ComponentToTranslate is CheckBox ||
				ComponentToTranslate is Panel ||
				ComponentToTranslate is Form ||
				ComponentToTranslate is TabControl ||
				ComponentToTranslate is ToolStrip ||
				ComponentToTranslate is UserControl ||
				ComponentToTranslate is DataGridView ||
				ComponentToTranslate is DataGridView;
		}
	}
}
