/*
 * Lets the user place draggable answer boxes over a picture chosen through the FTP control, and
 * stores the picture link, its size and the boxes in an Area node of the exercise XML. Choosing a
 * file raises OnFileChanged, which loads the image asynchronously. The load and visibility
 * handlers then grow the control and the group box row to fit the image. Each box is a UCBox added
 * to _gPanel, and its inner picture box feeds the three drag handlers, which share _moveBox and
 * _mouseClickPoint. Clear detaches the handlers that the constructor and AddBox attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls;
using static Gemini.Utility.XML;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.CM.N214.FTP.BL.BO;
using Attribute = Gemini.Utility.XML.Attribute;
using XMLNodes = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes;
using XMLAttributes = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {
    partial class UCMovingBoxPoints : BaseExerciseElement, IExerciseComponent {
        /// <summary>
        /// Set by a mouse press on a box and cleared by a release or by a mouse move over the
        /// background picture; Box_MouseMove moves a box only while it is true.
        /// </summary>
        private bool _moveBox;
        /// <summary>
        /// Press position relative to the dragged box's grandparent control, so the box keeps the
        /// same offset under the cursor while it moves.
        /// </summary>
        private Point _mouseClickPoint;

        #region Constructor

        public UCMovingBoxPoints(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL) {
            // Must run before the subscriptions below, because it creates the controls they attach
            // to.
            InitializeComponent();

            _gPictureBox.LoadCompleted += new AsyncCompletedEventHandler(PictureBox_LoadCompleted);
            _gPictureBox.MouseMove += new MouseEventHandler(PictureBox_MouseMove);

            _gftpControl.Initialize(ExerciseWinFormsBL.Environment, ExerciseWinFormsBL.PlugIn, true);
            _gftpControl.OnFileChanged += new CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(OnFileChanged);

            this.VisibleChanged += new EventHandler(UCMovingBoxPoints_VisibleChanged);
        }

        #endregion

        #region (public) BaseExerciseElement Members

        public override void Clear() {
            // Only UCBox children carry the drag handlers from AddBox; other children of _gPanel
            // are left alone.
            foreach (Control item in _gPanel.Controls) {
                UCBox UCMovingBox = item as UCBox;
                if (UCMovingBox != null) {
                    UCMovingBox.PictureBox.MouseDown -= Box_MouseDown;
                    UCMovingBox.PictureBox.MouseUp -= Box_MouseUp;
                    UCMovingBox.PictureBox.MouseMove -= Box_MouseMove;
                }
            }

            _gPictureBox.LoadCompleted -= PictureBox_LoadCompleted;
            _gPictureBox.MouseMove -= PictureBox_MouseMove;

            _gftpControl.OnFileChanged -= OnFileChanged;

            base.Clear();
        }

        private void OnFileChanged() {
            LoadPicture();
        }

        #endregion

        #region (private) Event Handlers

        private void UCMovingBoxPoints_VisibleChanged(object sender, EventArgs e) {
            // Nothing happens while the control is hidden or before an image has loaded.
            if (Visible && _gPictureBox.Image != null) {
                _gPictureBox.Width = _gPictureBox.Image.Width;
                _gPictureBox.Height = _gPictureBox.Image.Height;

                // Example: a row height of 200 and an image height of 350 give a difference of
                // 150, so the control grows by 150 and the row value is set to 350.
                int heightDifferance = _gPictureBox.Image.Height - (int)_gTableLayoutPanel.RowStyles[_gTableLayoutPanel.GetRow(_gGroupBox)].Height;
                _gTableLayoutPanel.RowStyles[_gTableLayoutPanel.GetRow(_gGroupBox)].Height = _gPictureBox.Image.Height;
                this.Height += heightDifferance;
            }
        }

        private void PictureBox_LoadCompleted(object sender, AsyncCompletedEventArgs e) {
            if (_gPictureBox.Image != null) {
                // The growth is measured against the picture box's old size, so these lines must
                // run before it is resized; a 253x203 box and a 400x300 image add 97 to Height and
                // 147 to Width.
                this.Height += _gPictureBox.Image.Height - _gPictureBox.Height;
                this.Width += _gPictureBox.Image.Width - _gPictureBox.Width;
                _gTableLayoutPanel.RowStyles[_gTableLayoutPanel.GetRow(_gGroupBox)].Height = _gPictureBox.Image.Height;
                _gPictureBox.Width = _gPictureBox.Image.Width;
                _gPictureBox.Height = _gPictureBox.Image.Height;
            }
        }

        #region Data load, Save, Validation

        public bool SaveContent(XmlDocument XmlExercise) {
            if (XmlExercise == null) return false;

            // All area data hangs under one Area node directly below the document element.
            XmlNode XmlAreaNode = Node.Add(XmlExercise, XmlExercise.DocumentElement, XMLNodes.Area, true);
            // Save image link
            if (_gftpControl.FTPFile != null) {
                // Picture attributes are written only when an FTP file is chosen; otherwise
                // ImageURL is written as an empty string and no ID or size is stored.
                Attribute.Add(XmlExercise, XmlAreaNode, XMLAttributes.ImageURL, _gftpControl.URL);
                Attribute.Add(XmlExercise, XmlAreaNode, XMLAttributes.ImageID, _gftpControl.ID);
                Attribute.Add(XmlExercise, XmlAreaNode, XMLAttributes.ImageWidth, _gPictureBox.Image.Width);
                Attribute.Add(XmlExercise, XmlAreaNode, XMLAttributes.ImageHeight, _gPictureBox.Image.Height);
            }
            else
                Attribute.Add(XmlExercise, XmlAreaNode, XMLAttributes.ImageURL, String.Empty);
                
            // Save boxes content
            foreach (Control item in _gPanel.Controls) {
                IExerciseElement IExercise = item as IExerciseElement;
                // Each box whose own SaveContent returns true adds one to the exercise's
                // MaxPoints; this method only adds to that total and never resets it.
                if (IExercise != null && IExercise.SaveContent(XmlExercise, XmlAreaNode))
                    ExerciseWinFormsBL.MaxPoints += 1;
            }

            // Save area content
            Attribute.Add(XmlExercise, XmlAreaNode, XMLAttributes.Id, ID.Value);

            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise) {
            bool isAddBoxNeeded = true;

            // The FTP context (client and exercise IDs) is set on every load, even when there is
            // no XML to read.
            _gftpControl.SetContext(ExerciseWinFormsBL.BLELearning.ClientID, ExerciseWinFormsBL.Exercise.ID);
            if (XmlExercise != null) {
                XmlNode XmlAreaNode = XmlExercise.DocumentElement.SelectSingleNode(XMLNodes.Area);
                if (XmlAreaNode != null) {
                    // A missing ImageID attribute yields null, leaving no file selected.
                    _gftpControl.ID = Attribute.Get.LongNullable(XmlAreaNode, XMLAttributes.ImageID, null);

                    XmlNodeList XmlBoxNodes = XmlAreaNode.SelectNodes(XMLNodes.Box);
                    foreach (XmlNode XmlBoxNode in XmlBoxNodes) {
                        AddBox(XmlExercise, XmlBoxNode);
                        isAddBoxNeeded = false;
                    }
                    // The Id attribute falls back to a freshly issued element id; without an Area
                    // node this method leaves ID unchanged.
                    ID = Attribute.Get.Int(XmlAreaNode, XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());
                }
            }

            // Guarantees at least one box whether the document is null, has no Area node or has no
            // Box children.
            if (isAddBoxNeeded) AddBox(null, null);

            return true;
        }

        #endregion

        #endregion

        #region (private) Control Event Handlers

        /// <summary>
        /// And new box.
        /// </summary>
        private void ButtonAddBox_Click(object sender, EventArgs e) {
            AddBox(null, null);
        }

        /// <summary>
        /// Loads image from FTP server.
        /// </summary>
        private void LoadPicture() {
            if (_gftpControl.IsFileExist) {
                _gPictureBox.ImageLocation = _gftpControl.URL;
                // Loading starts only if the FTP file exists, and it is asynchronous; resizing
                // waits for PictureBox_LoadCompleted.
                _gPictureBox.LoadAsync();
            }
        }

        /// <summary>
        /// Add one new Moving box.
        /// </summary>
        private void AddBox(XmlDocument XmlExercise, XmlNode XmlNode) {
            // A null document and node produce an empty box.
            UCBox UCMovingBox = new UCBox(ExerciseWinFormsBL, XmlExercise, XmlNode, false, true);
            UCMovingBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            UCMovingBox.PictureBox.MouseDown += Box_MouseDown;
            UCMovingBox.PictureBox.MouseUp += Box_MouseUp;
            UCMovingBox.PictureBox.MouseMove += Box_MouseMove;

            _gPanel.Controls.Add(UCMovingBox);
            // Puts the new box at the top of _gPanel's z-order, above the docked background
            // picture and earlier boxes.
            UCMovingBox.BringToFront();
        }

        #region Drag operation

        private void Box_MouseMove(object sender, MouseEventArgs e) {
            if (this._moveBox == true) {
                GPictureBox GPictureBoxBox = sender as GPictureBox;

                if (GPictureBoxBox != null) {
                    // Cursor position in _gPanel coordinates minus the press offset: a press at
                    // (10, 5) inside the box with the cursor at (100, 50) puts the box at Left 90,
                    // Top 45.
                    Point currentMousePosition = _gPanel.PointToClient(Control.MousePosition);
                    GPictureBoxBox.Parent.Parent.Top = currentMousePosition.Y - _mouseClickPoint.Y;
                    GPictureBoxBox.Parent.Parent.Left = currentMousePosition.X - _mouseClickPoint.X;
                }

                // Only the top and left edges are clamped to 0; the right and bottom edges are not
                // limited.
                if (GPictureBoxBox.Parent.Parent.Top < 0)  // Box can't go out of Area (TOP)
                    GPictureBoxBox.Parent.Parent.Top = 0;
                if (GPictureBoxBox.Parent.Parent.Left < 0)  // Box can't go out of Area (LEFT)
                    GPictureBoxBox.Parent.Parent.Left = 0;
            }
        }

        private void Box_MouseDown(object sender, MouseEventArgs e) {
            GPictureBox GPictureBoxBox = sender as GPictureBox;
            if (GPictureBoxBox != null) {
                // Records where the press happened, in the grandparent's client coordinates,
                // before dragging starts.
                _mouseClickPoint = GPictureBoxBox.Parent.Parent.PointToClient(Control.MousePosition);
                _moveBox = true;
            }
        }

        private void Box_MouseUp(object sender, MouseEventArgs e) {
            _moveBox = false;
        }


        private void PictureBox_MouseMove(object sender, MouseEventArgs e) {
            // Any mouse move reported by the background picture clears the drag flag, so a box
            // stops following once the background receives the moves.
            _moveBox = false;
        }

        #endregion

        #endregion
    }
}
