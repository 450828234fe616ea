/*
 * Creates and removes per-student certificate PDFs together with their StudentDoc records. The
 * class-level routines restore a class's students and call the per-student routine for each one.
 * GenerateStudentCert requires a valid context, removes any existing certificate record, and
 * deletes any file at the destination. It then reads two evaluation names and has PDFCreator draw
 * text on a background image, save it as a JPEG and wrap it in a rotated A4 PDF. Paths are stored
 * relative and are rooted by GetRootedPath only when the disk is touched.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL
{
  using System.Collections.Generic;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.IO;
  using System.Text;
  using Gemini.Core.BL.Interface;
  using System;
  using sharpPDF;
  using sharpPDF.Enumerators;
  using LORLARIA.FM.N000.Base.BL.BO;

  public static class PDFReport
  {
    #region Class cert routines

    public static void RemoveClassCert(BO.Class Class, IEnvironment Environment)
    {
      ZSBELearning BRATALIN = new ZSBELearning(Environment);
      List<BO.Student> students = BRATALIN.Student.Restore(Class);

      foreach (BO.Student student in students)
      {
        // There is no per-student catch, so an exception for one student stops the loop for the
        // students after it.
        PDFReport.RemoveStudentCert(student, Environment);
      }
    }
    public static void RemoveStudentCert(BO.Student Student, IEnvironment Environment)
    {
      ZSBELearning BRATALIN = new ZSBELearning(Environment);
      // The lookup uses the certificate name literal, which has to match the name
      // GenerateStudentCert saves; Config.CERTYFIKAT_NAME holds the same text.
      BO.StudentDoc doc = BRATALIN.StudentDoc.Restore(Student, "Certyfikat z zakresu przedsiębiorczości");

      if (doc != null)
      {
        // doc.Path is stored relative, so it is rooted before the check and the delete. The file
        // goes first, then the record.
        if (File.Exists(GetRootedPath(doc.Path, Environment)))
          File.Delete(GetRootedPath(doc.Path, Environment));

        BRATALIN.StudentDoc.Remove(doc);
      }
    }

    public static void GenerateClassCert(BO.Class Class, IEnvironment Environment)
    {
      ZSBELearning BRATALIN = new ZSBELearning(Environment);
      List<BO.Student> students = BRATALIN.Student.Restore(Class);

      foreach (BO.Student student in students)
      {
        PDFReport.GenerateStudentCert(student, Environment);
      }
    }
    /// <summary>
    /// Returns the relative path of the new PDF. It returns null when Student is null or when no
    /// valid context exists, and in that case nothing is changed.
    /// </summary>
    public static string GenerateStudentCert(BO.Student Student, IEnvironment Environment)
    {
      if (Student == null)
        return null;

      ZSBELearning BRATALIN = new ZSBELearning(Environment);

      ZSBELearning.ContextParam context = BRATALIN.Utility.GetValidContext(Student);

      if (context == null)
        return null;

      BO.StudentDoc doc = BRATALIN.StudentDoc.Restore(Student, "Certyfikat z zakresu przedsiębiorczości");

      // Only the record is removed here. The file at the new destination path is deleted just
      // below.
      if (doc != null)
        BRATALIN.StudentDoc.Remove(doc);

      // For example, Student.ID 42 gives "/report/certyfikat/certyfikat_42.pdf".
      var DestinationFilePath = string.Format("{0}{1}{2}", Config.REPORT_ROOT, Config.TEMPORARY_REPORTS, string.Format(Config.STUDENT_CERT_FORMAT, Student.ID));

      if (File.Exists(GetRootedPath(DestinationFilePath, Environment)))
        File.Delete(GetRootedPath(DestinationFilePath, Environment));

      BO.EvaluationSheet evaluation = BRATALIN.EvaluationSheet.Restore(Student.CompetenceEvaluationSheetID);
      // The date printed is the generation time, not a date read from stored data.
      DateTime examDate = DateTime.Now;
      string endTestEvaluationName = "BRAK OCENY";
      // When this sheet is not found, "BRAK OCENY" stays as the end-test text; the competence
      // sheet gets the same fallback in the call below.
      BO.EvaluationSheet endTestEvaluation = BRATALIN.EvaluationSheet.Restore(Student.AdvancedTestEndEvaluationSheetID);

      if (endTestEvaluation != null)
        endTestEvaluationName = endTestEvaluation.Name;

      PDFCreator creator = new PDFCreator(GetRootedPath(Config.REPORT_ROOT + Config.TEMPORARY_FONT, Environment));
      creator.CreateCert("Certyfikat z zakresu przedsiębiorczości",
                                           "Certyfikat",
                                           "eduKariera",
                                           GetRootedPath(DestinationFilePath, Environment),
                                           GetRootedPath(Config.REPORT_ROOT + Config.CERT_BACKGROUNG_IMAGE, Environment),
                                           string.Format("{0} {1}", Student.Forename, Student.Surename),
                                           evaluation != null ? evaluation.Name : "BRAK OCENY",
                                           endTestEvaluationName,
                                           examDate);

      // Path is saved without the application prefix so RemoveStudentCert can root it again. Flags
      // start at 0.
      BO.StudentDoc iDoc = BRATALIN.StudentDoc.New();
      iDoc.Flags = 0;
      iDoc.Name = "Certyfikat z zakresu przedsiębiorczości";
      iDoc.Path = DestinationFilePath;
      iDoc.StudentID = Student.ID;
      BRATALIN.StudentDoc.Save(iDoc);

      return DestinationFilePath;
    }

    private static string GetRootedPath(string Path, IEnvironment Environment)
    {
      // Plain concatenation with no separator added. For example, "C:\app\" and "proj" with
      // "/report/x.pdf" give "C:\app\proj/report/x.pdf", so Path has to carry its own leading
      // slash.
      return string.Format("{0}{1}{2}", Environment.ApplicationDirectory, Environment.ProjectName, Path);
    }

    #endregion Class cert routines


    #region Private classes

    /// <summary>
    /// Draws the certificate text onto the background, saves it as a JPEG and wraps that in a PDF.
    /// _paragraphsCount only grows and is never reset, so one instance lays out one certificate; a
    /// second CreateCert call would start below the first block.
    /// </summary>
    internal class PDFCreator
    {
      private pdfDocument _document;
      private pdfPage _page;
      private int _paragraphsCount = 0;
      /// <summary>
      /// Paragraph i is drawn in a 30-high row at y = 200 + 30 × i.
      /// </summary>
      private int _lineHeight = 30;
      private int _top = 200;

      public PDFCreator(string ReportFontDir)
      {
      }

      public void CreateCert(string PDFProjectName, string PDFTitle, string PDFAuthor, string DestinationFileName, string CertFileBackgroundName, string StudentName, string StudentEvaluationName, string StudentEndTestEvaluationName, DateTime ExamDate)
      {
        // This check runs before the try, so a missing background raises this message without the
        // step trace.
        if (!File.Exists(CertFileBackgroundName))
          throw new Exception(string.Format("Brak pliku z tłem do raportu: {0}.", CertFileBackgroundName));

        // Collects the step numbers that were passed, for the failure message. The numbers run
        // together: a failure inside addImageReference reports "1234567891011".
        StringBuilder stepsReached = new StringBuilder();

        try
        {
          stepsReached.Append("1");
          string generatedJpegFile = string.Empty;
          using (FileStream fs = new FileStream(CertFileBackgroundName, FileMode.Open, FileAccess.Read))
          {
            using (Image cert = Image.FromStream(fs))
            {
              stepsReached.Append("2");
              Graphics g = Graphics.FromImage(cert);
              stepsReached.Append("3");
              StringFormat format = new StringFormat();
              format.Alignment = StringAlignment.Center;
              format.LineAlignment = StringAlignment.Center;
              stepsReached.Append("4");
              Font defaultFont = new Font("Tahoma", 16);
              Font boldFont = new Font("Tahoma", 16, FontStyle.Bold);
              Font middleBoldFont = new Font("Tahoma", 18, FontStyle.Bold);
              Brush brush = new SolidBrush(Color.FromArgb(99, 0, 0));

              stepsReached.Append("5");

              // Twelve paragraphs, two of them blank as spacing. The last one starts at y = 200 +
              // 11 × 30 = 530.
              this.AddParagraph(g, "wydany przez podmiot certyfikujący:", defaultFont, brush, format);
              this.AddParagraph(g, "Akademię Przykładową Example", defaultFont, brush, format);
              this.AddParagraph(g, string.Format("w dniu {0:dd.MM.yyyy} roku", ExamDate), boldFont, brush, format);
              this.AddParagraph(g, "Stwierdza się, że osoba " + StudentName + " ukończyła", defaultFont, brush, format);
              this.AddParagraph(g, "kurs przedsiębiorczości", defaultFont, brush, format);
              this.AddParagraph(g, "w systemie e-learningowym eduKariera uzyskując stanowisko", defaultFont, brush, format);
              this.AddParagraph(g, StudentEvaluationName, middleBoldFont, brush, format);
              this.AddParagraph(g, "", defaultFont, brush, format);
              this.AddParagraph(g, "", defaultFont, brush, format);
              this.AddParagraph(g, "Jako weryfikację zdobytych kompetencji osoba " + StudentName, defaultFont, brush, format);
              this.AddParagraph(g, "zdała egzamin podsumowujący na ocenę " + StudentEndTestEvaluationName + ",", defaultFont, brush, format);
              this.AddParagraph(g, "co potwierdza posiadanie kompetencji z zakresu przedsiębiorczości.", defaultFont, brush, format);
              stepsReached.Append("6");

              // STUDENT_CERT_FORMAT ends in ".pdf", so certyfikat_42.pdf gets certyfikat_42.jpg
              // beside it. The JPEG stays on disk after the PDF is made.
              generatedJpegFile = DestinationFileName.Replace(".pdf", ".jpg");

              stepsReached.Append("7");

              // FileMode.Create overwrites a JPEG left over from an earlier run.
              using (FileStream jpeg = new FileStream(generatedJpegFile, FileMode.Create))
              {
                cert.Save(jpeg, ImageFormat.Jpeg);
              }

              stepsReached.Append("8");

              g.Dispose();
              g = null;
              stepsReached.Append("9");

            }
          }

          // The JPEG is written and its streams closed before the PDF step reads it back by path.
          _document = new pdfDocument(PDFProjectName, PDFAuthor);
          stepsReached.Append("10");
          _page = _document.addPage(predefinedPageSize.A4Rotated);
          stepsReached.Append("11");
          // "B" is the key used to fetch the same image on the next step. The image is placed at
          // 3, 2 on the rotated A4 page.
          _document.addImageReference(generatedJpegFile, "B");
          stepsReached.Append("12");
          _page.addImage(_document.getImageReference("B"), 3, 2);
          stepsReached.Append("13");
          _document.createPDF(DestinationFileName);
          stepsReached.Append("14");

          _page = null;
          _document = null;
          stepsReached.Append("15");
        }
        catch (Exception ex)
        {
          // The original exception is kept as the inner exception; the message adds only the step
          // trace.
          throw new Exception(string.Format("Probem z generowaniem certyfikatu: {0}", stepsReached.ToString()), ex);
        }
      }


      private void AddParagraph(Graphics g, string Content, Font f, Brush b, StringFormat format)
      {
        // Each paragraph is centered in a band 589 wide at x 0. The row index advances even for
        // blank text, which is why the empty paragraphs add vertical space.
        g.DrawString(Content, f, b, new RectangleF(0, _top + _paragraphsCount * _lineHeight, 589, _lineHeight), format);
        _paragraphsCount++;
      }
    }


    public class Config
    {
      /// <summary>
      /// The certificate, background and font paths are built by appending a subfolder or file to
      /// REPORT_ROOT. CERTYFIKAT_NAME matches the document name literal used in the routines above.
      /// </summary>
      public const string REPORT_ROOT = "/report/";
      public const string CERT_BACKGROUNG_IMAGE = "bg/cert.jpg";
      public const string TEMPORARY_REPORTS = "certyfikat/";
      public const string TEMPORARY_FONT = "font/";
      public const string STUDENT_CERT_FORMAT = "certyfikat_{0}.pdf";
      public const string CERTYFIKAT_NAME = "Certyfikat z zakresu przedsiębiorczości";
    }

    #endregion Private classes
  }
}
