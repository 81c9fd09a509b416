/*
 * Shows a modal that asks which items to merge into a job and closes it through the modal service.
 * The result is false when the dialog is closed, when Escape is pressed, or when none of the three
 * checkboxes is checked. Otherwise the result is true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// Interaction logic for JobMergeQuestionare.xaml
    /// </summary>
    public partial class JobMergeQuestionare : UserControl
    {
        public JobMergeQuestionare()
        {
            InitializeComponent();
            
         }

        private void ButtonCloseJob(object sender, EventArgs e)
        {
            
            GlobalServices.ModalService.GoBackward(false);
        }
        
        /// <summary>
        /// The key arrives as its name string, so only the exact name of the Escape key closes the
        /// dialog. Closing passes null for the sender and event arguments because the close handler
        /// ignores both.
        /// </summary>
        public void ExecuteHotkey(string e)
        {
            if (e == Key.Escape.ToString())
                ButtonCloseJob(null,null);
           
        }

        private void ButtonExecute(object sender, EventArgs e)
        {
            // IsChecked is a nullable bool, and null == false is false. An undetermined checkbox
            // therefore counts as selected and makes the result true.
            if (CheckBoxAllParts.IsChecked == false && CheckBoxDocs.IsChecked == false && CheckBoxOrderedParts.IsChecked == false)
                GlobalServices.ModalService.GoBackward(false);
            else
                GlobalServices.ModalService.GoBackward(true);
        }


    }
}
