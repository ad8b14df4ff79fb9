/*
 * Uses the same selection logic as ConfigurationTypeSelector, but lays the buttons out in a single
 * row. Four radio buttons share one container, so checking one clears the others, and they map to
 * Tx345ConfigurationType. Walk-By starts checked, and the Universal and Wodociagi buttons stay
 * hidden until ShowUniversalAndWodociagiOptions is called. The CheckedChanged handlers invoke the
 * Action properties set by the host.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common.Controls.Model;

namespace Common.Controls
{
    public partial class SlimConfigurationTypeSelector : UserControl
    {
        /// <summary>
        /// These are kept out of the property grid and out of designer-generated code. Each
        /// callback fires on both checking and unchecking, so one change of selection runs the old
        /// button's callback and the new one's.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action UniversalCheckedChanged { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action Per24SevenCheckedChanged { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action WalkByCheckedChanged { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action WodociagiCheckedChanged { get; set; }

        public SlimConfigurationTypeSelector()
        {
            InitializeComponent();
        }

        public void ShowUniversalAndWodociagiOptions()
        {
            rbUniversal.Visible = true;
            rbWodociagi.Visible = true;
        }

        /// <summary>
        /// Returns the first checked button in a fixed order. Throws InvalidOperationException when
        /// none of the four buttons is checked.
        /// </summary>
        public Tx345ConfigurationType SelectedType()
        {
            if (rbUniversal.Checked)
                return Tx345ConfigurationType.Universal;
            if (rb24per7.Checked)
                return Tx345ConfigurationType.Per24Seven;
            if (rbWalkBy.Checked)
                return Tx345ConfigurationType.WalkBy;
            if (rbWodociagi.Checked)
                return Tx345ConfigurationType.Wodociagi;

            throw new InvalidOperationException("No configuration type is selected.");
        }

        private void rbUniversal_CheckedChanged(object sender, EventArgs e)
        {
            UniversalCheckedChanged?.Invoke();
        }

        private void rb24per7_CheckedChanged(object sender, EventArgs e)
        {
            Per24SevenCheckedChanged?.Invoke();
        }

        private void rbWalkBy_CheckedChanged(object sender, EventArgs e)
        {
            WalkByCheckedChanged?.Invoke();
        }

        private void rbWodociagi_CheckedChanged(object sender, EventArgs e)
        {
            WodociagiCheckedChanged?.Invoke();
        }

        /// <summary>
        /// Setting Checked clears the sibling buttons and raises their callbacks; re-selecting the
        /// current type raises nothing. Enum values outside the four handled here leave the buttons
        /// untouched.
        /// </summary>
        public void SetSelectedType(Tx345ConfigurationType type)
        {
            if (type == Tx345ConfigurationType.Universal)
            {
                rbUniversal.Checked = true;
                return;
            }
            if (type == Tx345ConfigurationType.Per24Seven)
            {
                rb24per7.Checked = true;
                return;
            }
            if (type == Tx345ConfigurationType.WalkBy)
            {
                rbWalkBy.Checked = true;
                return;
            }
            if (type == Tx345ConfigurationType.Wodociagi)
            {
                rbWodociagi.Checked = true;
            }
        }
    }
}
