using System;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
  /// <summary>
  /// Класс, описывающий форму
  /// </summary>
  public class Form : Gemini.Core.WinForms.Base.Form
  {
    /// <summary>
    /// Конструктор класса
    /// </summary>
    public Form()
		{

		}

    #region InitializeComponent

    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form));
			this.SuspendLayout();
			// 
			// Form
			// 
			this.ClientSize = new System.Drawing.Size(470, 302);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form";
			this.ResumeLayout(false);
			this.StartPosition = FormStartPosition.CenterScreen;
    }

    #endregion

		/// <summary>
		/// Устанавливает скрытой указанную строку в таблице. Все элементы в таблице в указанном ряду устанавливаются невидимыми, а размер ряда устанавливается в 0.
		/// </summary>
		/// <param name="Table">Таблица</param>
		/// <param name="Index">Номер строки, начиная с 0</param>
		protected void SetRowHidden(GTableLayoutPanel Table, int Index)
		{
			// Every control whose row equals Index is hidden, so a control spanning rows is hidden
			// only when this is its first row.
			foreach (Control c in Table.Controls)
			{
				if (Table.GetRow(c) == Index)
				{
					c.Visible = false;
				}
			}
			// An Absolute size of 0 collapses the row; hiding the controls alone would leave a
			// Percent or AutoSize row taking space. RowStyles may hold fewer entries than there
			// are rows, so an index past them throws.
			Table.RowStyles[Index].SizeType = SizeType.Absolute;
			Table.RowStyles[Index].Height = 0;
		}

		/// <summary>
		/// Устанавливает скрытой строковый ряд с указанным контролом
		/// </summary>
		/// <param name="Table">Таблица</param>
		/// <param name="Control">Контрол</param>
		protected void SetRowHidden(GTableLayoutPanel Table, Control Control)
		{
			// GetPositionFromControl resolves the row even when the control's row was left to the
			// layout, where GetRow would return -1.
			int i = Table.GetPositionFromControl(Control).Row;
			SetRowHidden(Table, i);
		}

    /// <summary>
    /// Выводятся сообщения результата метода, если они есть.
    /// </summary>
    /// <param name="MethodResult">Экземпляр класса описывающий метод</param>
    public void DispalyMessage(MethodResult MethodResult)
    {
      // No dialog is shown when the result holds no messages.
      if (MethodResult.IsMessages) new FDefaultMessage() { SetMethodResult = MethodResult }.ShowDialog();
    }

    /// <summary>
    /// Выводится текст
    /// </summary>
    /// <param name="Text">Тектст для вывода</param>
    public void DispalyMessage(string Text)
    {
      // Null or empty text shows nothing.
      if (!string.IsNullOrEmpty(Text)) new FDefaultMessage() { SetText = Text }.ShowDialog();
    }

    /// <summary>
    /// Выводится ошибка
    /// </summary>
    /// <param name="Text">Текст, который добавляется в начало</param>
    /// <param name="Exception">Ошибка</param>
    public void DispalyMessage(string Text, System.Exception Exception)
    {
      var MethodResult = new MethodResult(Text, Exception);
      DispalyMessage(MethodResult);
    }
  }
}
