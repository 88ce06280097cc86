/*
 * Opens a child window inside an MDI container without creating a duplicate of one already open.
 * Each method first scans the existing MDI children for a match, by Name, by trimmed caption, or
 * by a label used as Name. On a match it activates that window or, in the second-form variants
 * when asked, closes it. When an existing window is activated, the caller's childForm reference is
 * set to null, so the caller can tell its new instance was never shown. Otherwise the new form is
 * titled, attached to the MDI parent and shown.
 */
using System;
using System.Windows.Forms;

using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library_Resources
{
    public class FormTools
    {
        /// <summary>
        /// FType decides how an existing window is recognised: General compares Name, and any other
        /// value compares trimmed captions with FormLabel.
        /// </summary>
        public static void OpenTabForm(Object MainForm, String FormLabel, ref Form childForm, WinFormType FType)
        {
            Form mainform = (Form)MainForm;

            foreach (Form frm in mainform.MdiChildren)
            {
                if (WinFormType.General == FType)
                {
                    if (frm.Name == childForm.Name)
                    { 
                            frm.Activate();
                            childForm = null;
                            return;
                        
                    }
                }
                else
                {
                    if (frm.Text.ToString().Trim() == FormLabel.ToString().Trim())
                    {
                        frm.Activate();
                        childForm = null;
                        return; 
                    }
                }  
            }

            // Only Other forms take FormLabel as their caption; General forms keep their own Text.
            if (WinFormType.Other == FType)
            {
                childForm.Text = FormLabel.ToString().Trim();
            }

            childForm.MdiParent = mainform;
            childForm.Show();

            // A form that is disabled once it has been shown is closed straight away instead of
            // staying open.
            if (childForm.Enabled == false)
            {
                childForm.Close(); 
            }
        }

        /// <summary>
        /// This method always matches by trimmed caption and never changes the new form's caption.
        /// </summary>
        public static void OpenWinForm(Object MainForm, String FormLabel, ref Form childForm)
        {
            Form mainform = (Form)MainForm;

            foreach (Form frm in mainform.MdiChildren)
            { 
                    if (frm.Text.ToString().Trim() == FormLabel.ToString().Trim())
                    {
                        frm.Activate();
                        childForm = null;
                        return;
                    } 
            } 

            childForm.MdiParent = mainform;
            childForm.Show();
        }

        /// <summary>
        /// The search covers the siblings of parentForm, meaning the children of its MDI parent. A
        /// parentForm without an MDI parent throws, and the error is shown in a message box.
        /// </summary>
        public static void OpenSecondForm(ref Form childForm, String FormLabel, Form parentForm, ClosePrevouisForm CloseForm_Yes)
        {
            try
            {
                foreach (Form frm in parentForm.MdiParent.MdiChildren)
                {
                    if (frm.Name == childForm.Name)
                    {
                        // With Yes, every existing form of the same Name is closed and the scan
                        // continues, so the new instance replaces them. Otherwise the first match
                        // is brought forward.
                        if (ClosePrevouisForm.Yes == CloseForm_Yes)
                        {
                            frm.Close();
                        }
                        else
                        {
                            frm.Activate();
                            childForm = null;
                            return;
                        }
                    }
                }

                // An empty label keeps the form's existing caption.
                if (FormLabel != "")
                {
                    childForm.Text = FormLabel.ToString().Trim(); // Change Win Form Title
                } 

                // Open New Window
                childForm.MdiParent = parentForm.MdiParent;
                childForm.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show("Open Windows Forms Error:\n" + err.Message);
            }
        }

        /// <summary>
        /// In this tabbed variant, instances are told apart by Name, which is set to FormLabel
        /// below, and their number is capped by GlobalParameter.MaximumTab.
        /// </summary>
        public static void NOpenSecondForm(ref Form childForm, String FormLabel, Form parentForm, ClosePrevouisForm CloseForm_Yes)
        {
            try
            {
                int iCount = 0;

                foreach (Form frm in parentForm.MdiParent.MdiChildren)
                {
                    // This counts children whose Name contains childForm.Name. For example, a
                    // child named "Invoice" counts forms named "Invoice" and "Invoice 2".
                    if (frm.Name.IndexOf(childForm.Name) > -1)
                    {
                        iCount += 1;
                    }
                }

                // At the cap nothing is opened and childForm is left as it was, unlike the
                // activation path, which sets it to null.
                if (iCount >= GlobalParameter.MaximumTab)
                {
                    return;
                }

                foreach (Form frm in parentForm.MdiParent.MdiChildren)
                {
                    if (frm.Name == FormLabel)
                    {
                        if (ClosePrevouisForm.Yes == CloseForm_Yes)
                        {
                            frm.Close();
                        }
                        else
                        {
                            frm.Activate();
                            childForm = null;
                            return;
                        }
                    }
                }

                if (FormLabel != "")
                {
                    childForm.Text = FormLabel.ToString().Trim(); // Change Win Form Title
                }

                // Naming the form after its label lets a later call with the same label find it
                // and activate or close it.
                childForm.Name = FormLabel;
                // Open New Window
                childForm.MdiParent = parentForm.MdiParent;
                childForm.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm Error:\n" + err.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as OpenTabForm, including closing a form that is disabled once
        /// shown.
        /// </summary>
        public static void OpenForm_Single(Object MainForm, String FormLabel, ref Form childForm, WinFormType FType)
        {
            Form mainform = (Form)MainForm;

            foreach (Form frm in mainform.MdiChildren)
            {
                if (WinFormType.General == FType)
                {
                    if (frm.Name == childForm.Name)
                    {
                        frm.Activate();
                        childForm = null;
                        return;

                    }
                }
                else
                {
                    if (frm.Text.ToString().Trim() == FormLabel.ToString().Trim())
                    {
                        frm.Activate();
                        childForm = null;
                        return;
                    }
                }
            }

            if (WinFormType.Other == FType)
            {
                childForm.Text = FormLabel.ToString().Trim();
            }

            childForm.MdiParent = mainform;
            childForm.Show();

            if (childForm.Enabled == false)
            {
                childForm.Close();
            }
        }
    }
}
