/*
 * Creates the form's labelled rows of read-only numeric fields, then calls the later setup parts
 * in order.
 */
using FebGui.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeZa
{
    public partial class NonAdiabaticHeatingFrm : Form
    {
        /// <summary>
        /// Layout stays suspended after SuspendLayout while the part calls continue the setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lbl_Ik11 = new Label();
            txt_Ik11 = new FebEdit();
            lbl_Ik10 = new Label();
            txt_Ik10 = new FebEdit();
            lbl_Ik9 = new Label();
            txt_Ik9 = new FebEdit();
            lbl_Ik8 = new Label();
            txt_Ik8 = new FebEdit();
            lbl_Ik7 = new Label();
            txt_Ik7 = new FebEdit();
            lbl_Ik6 = new Label();
            txt_Ik6 = new FebEdit();
            lbl_Ik5 = new Label();
            txt_Ik5 = new FebEdit();
            lbl_Ik4 = new Label();
            txt_Ik4 = new FebEdit();
            lbl_Ik3 = new Label();
            txt_Ik3 = new FebEdit();
            lbl_Ik2 = new Label();
            txt_Ik2 = new FebEdit();
            lbl_Ik1 = new Label();
            txt_Ik1 = new FebEdit();
            lbl_Ik0 = new Label();
            txt_Ik0 = new FebEdit();
            txt_DisconnectionTime11 = new FebEdit();
            txt_DisconnectionTime10 = new FebEdit();
            txt_DisconnectionTime9 = new FebEdit();
            txt_DisconnectionTime8 = new FebEdit();
            txt_DisconnectionTime7 = new FebEdit();
            txt_DisconnectionTime6 = new FebEdit();
            txt_DisconnectionTime5 = new FebEdit();
            txt_DisconnectionTime4 = new FebEdit();
            txt_DisconnectionTime3 = new FebEdit();
            txt_DisconnectionTime2 = new FebEdit();
            txt_DisconnectionTime1 = new FebEdit();
            txt_DisconnectionTime0 = new FebEdit();
            txt_K2S2divI2Time0 = new FebEdit();
            txt_K2S2divI2Time11 = new FebEdit();
            txt_K2S2divI2Time10 = new FebEdit();
            txt_K2S2divI2Time9 = new FebEdit();
            txt_K2S2divI2Time8 = new FebEdit();
            txt_K2S2divI2Time7 = new FebEdit();
            txt_K2S2divI2Time6 = new FebEdit();
            txt_K2S2divI2Time5 = new FebEdit();
            txt_K2S2divI2Time4 = new FebEdit();
            txt_K2S2divI2Time3 = new FebEdit();
            txt_K2S2divI2Time2 = new FebEdit();
            txt_K2S2divI2Time1 = new FebEdit();
            txt_ImaxAtDisconnectionTime0 = new FebEdit();
            txt_ImaxAtDisconnectionTime11 = new FebEdit();
            txt_ImaxAtDisconnectionTime10 = new FebEdit();
            txt_ImaxAtDisconnectionTime9 = new FebEdit();
            txt_ImaxAtDisconnectionTime8 = new FebEdit();
            txt_ImaxAtDisconnectionTime7 = new FebEdit();
            txt_ImaxAtDisconnectionTime6 = new FebEdit();
            txt_ImaxAtDisconnectionTime5 = new FebEdit();
            txt_ImaxAtDisconnectionTime4 = new FebEdit();
            txt_ImaxAtDisconnectionTime3 = new FebEdit();
            txt_ImaxAtDisconnectionTime2 = new FebEdit();
            txt_ImaxAtDisconnectionTime1 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime11 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime10 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime9 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime8 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime7 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime6 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime5 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime4 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime3 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime2 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime1 = new FebEdit();
            txt_IadiabaticAtDisconnectionTime0 = new FebEdit();
            txt_EpsilonAtDisconnectionTime11 = new FebEdit();
            txt_EpsilonAtDisconnectionTime10 = new FebEdit();
            txt_EpsilonAtDisconnectionTime9 = new FebEdit();
            txt_EpsilonAtDisconnectionTime8 = new FebEdit();
            txt_EpsilonAtDisconnectionTime7 = new FebEdit();
            txt_EpsilonAtDisconnectionTime6 = new FebEdit();
            txt_EpsilonAtDisconnectionTime5 = new FebEdit();
            txt_EpsilonAtDisconnectionTime4 = new FebEdit();
            txt_EpsilonAtDisconnectionTime3 = new FebEdit();
            txt_EpsilonAtDisconnectionTime2 = new FebEdit();
            txt_EpsilonAtDisconnectionTime1 = new FebEdit();
            txt_EpsilonAtDisconnectionTime0 = new FebEdit();
            txt_ImaxAtK2S2divI2Time11 = new FebEdit();
            txt_ImaxAtK2S2divI2Time10 = new FebEdit();
            txt_ImaxAtK2S2divI2Time9 = new FebEdit();
            txt_ImaxAtK2S2divI2Time8 = new FebEdit();
            txt_ImaxAtK2S2divI2Time7 = new FebEdit();
            txt_ImaxAtK2S2divI2Time6 = new FebEdit();
            txt_ImaxAtK2S2divI2Time5 = new FebEdit();
            txt_ImaxAtK2S2divI2Time4 = new FebEdit();
            txt_ImaxAtK2S2divI2Time3 = new FebEdit();
            txt_ImaxAtK2S2divI2Time2 = new FebEdit();
            txt_ImaxAtK2S2divI2Time1 = new FebEdit();
            txt_ImaxAtK2S2divI2Time0 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time11 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time10 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time9 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time8 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time7 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time6 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time5 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time4 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time3 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time2 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time1 = new FebEdit();
            txt_EpsilonAtK2S2divI2Time0 = new FebEdit();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label5 = new Label();
            label6 = new Label();
            label4 = new Label();
            label7 = new Label();
            label8 = new Label();
            btnOk = new FebButton(components);
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            txt_IadiabaticAtTmax11 = new FebEdit();
            txt_IadiabaticAtTmax10 = new FebEdit();
            txt_IadiabaticAtTmax9 = new FebEdit();
            txt_IadiabaticAtTmax8 = new FebEdit();
            txt_IadiabaticAtTmax7 = new FebEdit();
            txt_IadiabaticAtTmax6 = new FebEdit();
            txt_IadiabaticAtTmax5 = new FebEdit();
            txt_IadiabaticAtTmax4 = new FebEdit();
            txt_IadiabaticAtTmax3 = new FebEdit();
            txt_IadiabaticAtTmax2 = new FebEdit();
            txt_IadiabaticAtTmax1 = new FebEdit();
            txt_IadiabaticAtTmax0 = new FebEdit();
            txt_EpsilonAtTmax11 = new FebEdit();
            txt_EpsilonAtTmax10 = new FebEdit();
            txt_EpsilonAtTmax9 = new FebEdit();
            txt_EpsilonAtTmax8 = new FebEdit();
            txt_EpsilonAtTmax7 = new FebEdit();
            txt_EpsilonAtTmax6 = new FebEdit();
            txt_EpsilonAtTmax5 = new FebEdit();
            txt_EpsilonAtTmax4 = new FebEdit();
            txt_EpsilonAtTmax3 = new FebEdit();
            txt_EpsilonAtTmax2 = new FebEdit();
            txt_EpsilonAtTmax1 = new FebEdit();
            txt_EpsilonAtTmax0 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk0 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk11 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk10 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk9 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk8 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk7 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk6 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk5 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk4 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk3 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk2 = new FebEdit();
            txt_DisconnectionTimeAtImaxEqualIk1 = new FebEdit();
            SuspendLayout();
            // 
            // lbl_Ik11
            // 
            lbl_Ik11.Location = new Point(12, 325);
            lbl_Ik11.Name = "lbl_Ik11";
            lbl_Ik11.Size = new Size(91, 13);
            lbl_Ik11.TabIndex = 218;
            lbl_Ik11.Text = "Ief min";
            // 
            // txt_Ik11
            // 
            txt_Ik11.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik11.DoubleValue = 0D;
            txt_Ik11.FloatValue = 0F;
            txt_Ik11.ForeColor = Color.Black;
            txt_Ik11.IntegerValue = 0;
            txt_Ik11.Location = new Point(109, 322);
            txt_Ik11.MaxDoubleValue = 0D;
            txt_Ik11.MaxFloatValue = 0F;
            txt_Ik11.MaxIntValue = 0;
            txt_Ik11.MaxNumberOfDesimals = 3;
            txt_Ik11.MaxValueSet = false;
            txt_Ik11.MinDoubleValue = 0D;
            txt_Ik11.MinFloatValue = 0F;
            txt_Ik11.MinIntValue = 0;
            txt_Ik11.MinValueSet = false;
            txt_Ik11.Multiplier = 1D;
            txt_Ik11.Name = "txt_Ik11";
            txt_Ik11.ReadOnly = true;
            txt_Ik11.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik11.ScrollBars = ScrollBars.Horizontal;
            txt_Ik11.Size = new Size(73, 20);
            txt_Ik11.StringValue = "";
            txt_Ik11.TabIndex = 217;
            txt_Ik11.TabStop = false;
            txt_Ik11.Text = "0";
            txt_Ik11.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik10
            // 
            lbl_Ik10.Location = new Point(12, 301);
            lbl_Ik10.Name = "lbl_Ik10";
            lbl_Ik10.Size = new Size(91, 13);
            lbl_Ik10.TabIndex = 216;
            lbl_Ik10.Text = "Ief max end";
            // 
            // txt_Ik10
            // 
            txt_Ik10.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik10.DoubleValue = 0D;
            txt_Ik10.FloatValue = 0F;
            txt_Ik10.ForeColor = Color.Black;
            txt_Ik10.IntegerValue = 0;
            txt_Ik10.Location = new Point(109, 298);
            txt_Ik10.MaxDoubleValue = 0D;
            txt_Ik10.MaxFloatValue = 0F;
            txt_Ik10.MaxIntValue = 0;
            txt_Ik10.MaxNumberOfDesimals = 3;
            txt_Ik10.MaxValueSet = false;
            txt_Ik10.MinDoubleValue = 0D;
            txt_Ik10.MinFloatValue = 0F;
            txt_Ik10.MinIntValue = 0;
            txt_Ik10.MinValueSet = false;
            txt_Ik10.Multiplier = 1D;
            txt_Ik10.Name = "txt_Ik10";
            txt_Ik10.ReadOnly = true;
            txt_Ik10.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik10.ScrollBars = ScrollBars.Horizontal;
            txt_Ik10.Size = new Size(73, 20);
            txt_Ik10.StringValue = "";
            txt_Ik10.TabIndex = 215;
            txt_Ik10.TabStop = false;
            txt_Ik10.Text = "0";
            txt_Ik10.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik9
            // 
            lbl_Ik9.Location = new Point(12, 277);
            lbl_Ik9.Name = "lbl_Ik9";
            lbl_Ik9.Size = new Size(91, 13);
            lbl_Ik9.TabIndex = 214;
            lbl_Ik9.Text = "Ief max";
            // 
            // txt_Ik9
            // 
            txt_Ik9.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik9.DoubleValue = 0D;
            txt_Ik9.FloatValue = 0F;
            txt_Ik9.ForeColor = Color.Black;
            txt_Ik9.IntegerValue = 0;
            txt_Ik9.Location = new Point(109, 274);
            txt_Ik9.MaxDoubleValue = 0D;
            txt_Ik9.MaxFloatValue = 0F;
            txt_Ik9.MaxIntValue = 0;
            txt_Ik9.MaxNumberOfDesimals = 3;
            txt_Ik9.MaxValueSet = false;
            txt_Ik9.MinDoubleValue = 0D;
            txt_Ik9.MinFloatValue = 0F;
            txt_Ik9.MinIntValue = 0;
            txt_Ik9.MinValueSet = false;
            txt_Ik9.Multiplier = 1D;
            txt_Ik9.Name = "txt_Ik9";
            txt_Ik9.ReadOnly = true;
            txt_Ik9.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik9.ScrollBars = ScrollBars.Horizontal;
            txt_Ik9.Size = new Size(73, 20);
            txt_Ik9.StringValue = "";
            txt_Ik9.TabIndex = 213;
            txt_Ik9.TabStop = false;
            txt_Ik9.Text = "0";
            txt_Ik9.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik8
            // 
            lbl_Ik8.Location = new Point(12, 253);
            lbl_Ik8.Name = "lbl_Ik8";
            lbl_Ik8.Size = new Size(91, 13);
            lbl_Ik8.TabIndex = 212;
            lbl_Ik8.Text = "Ik1p min";
            // 
            // txt_Ik8
            // 
            txt_Ik8.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik8.DoubleValue = 0D;
            txt_Ik8.FloatValue = 0F;
            txt_Ik8.ForeColor = Color.Black;
            txt_Ik8.IntegerValue = 0;
            txt_Ik8.Location = new Point(109, 250);
            txt_Ik8.MaxDoubleValue = 0D;
            txt_Ik8.MaxFloatValue = 0F;
            txt_Ik8.MaxIntValue = 0;
            txt_Ik8.MaxNumberOfDesimals = 3;
            txt_Ik8.MaxValueSet = false;
            txt_Ik8.MinDoubleValue = 0D;
            txt_Ik8.MinFloatValue = 0F;
            txt_Ik8.MinIntValue = 0;
            txt_Ik8.MinValueSet = false;
            txt_Ik8.Multiplier = 1D;
            txt_Ik8.Name = "txt_Ik8";
            txt_Ik8.ReadOnly = true;
            txt_Ik8.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik8.ScrollBars = ScrollBars.Horizontal;
            txt_Ik8.Size = new Size(73, 20);
            txt_Ik8.StringValue = "";
            txt_Ik8.TabIndex = 211;
            txt_Ik8.TabStop = false;
            txt_Ik8.Text = "0";
            txt_Ik8.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik7
            // 
            lbl_Ik7.Location = new Point(12, 229);
            lbl_Ik7.Name = "lbl_Ik7";
            lbl_Ik7.Size = new Size(91, 13);
            lbl_Ik7.TabIndex = 210;
            lbl_Ik7.Text = "Ik1p max end";
            // 
            // txt_Ik7
            // 
            txt_Ik7.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik7.DoubleValue = 0D;
            txt_Ik7.FloatValue = 0F;
            txt_Ik7.ForeColor = Color.Black;
            txt_Ik7.IntegerValue = 0;
            txt_Ik7.Location = new Point(109, 226);
            txt_Ik7.MaxDoubleValue = 0D;
            txt_Ik7.MaxFloatValue = 0F;
            txt_Ik7.MaxIntValue = 0;
            txt_Ik7.MaxNumberOfDesimals = 3;
            txt_Ik7.MaxValueSet = false;
            txt_Ik7.MinDoubleValue = 0D;
            txt_Ik7.MinFloatValue = 0F;
            txt_Ik7.MinIntValue = 0;
            txt_Ik7.MinValueSet = false;
            txt_Ik7.Multiplier = 1D;
            txt_Ik7.Name = "txt_Ik7";
            txt_Ik7.ReadOnly = true;
            txt_Ik7.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik7.ScrollBars = ScrollBars.Horizontal;
            txt_Ik7.Size = new Size(73, 20);
            txt_Ik7.StringValue = "";
            txt_Ik7.TabIndex = 209;
            txt_Ik7.TabStop = false;
            txt_Ik7.Text = "0";
            txt_Ik7.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik6
            // 
            lbl_Ik6.Location = new Point(12, 205);
            lbl_Ik6.Name = "lbl_Ik6";
            lbl_Ik6.Size = new Size(91, 13);
            lbl_Ik6.TabIndex = 208;
            lbl_Ik6.Text = "Ik1p max";
            // 
            // txt_Ik6
            // 
            txt_Ik6.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik6.DoubleValue = 0D;
            txt_Ik6.FloatValue = 0F;
            txt_Ik6.ForeColor = Color.Black;
            txt_Ik6.IntegerValue = 0;
            txt_Ik6.Location = new Point(109, 202);
            txt_Ik6.MaxDoubleValue = 0D;
            txt_Ik6.MaxFloatValue = 0F;
            txt_Ik6.MaxIntValue = 0;
            txt_Ik6.MaxNumberOfDesimals = 3;
            txt_Ik6.MaxValueSet = false;
            txt_Ik6.MinDoubleValue = 0D;
            txt_Ik6.MinFloatValue = 0F;
            txt_Ik6.MinIntValue = 0;
            txt_Ik6.MinValueSet = false;
            txt_Ik6.Multiplier = 1D;
            txt_Ik6.Name = "txt_Ik6";
            txt_Ik6.ReadOnly = true;
            txt_Ik6.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik6.ScrollBars = ScrollBars.Horizontal;
            txt_Ik6.Size = new Size(73, 20);
            txt_Ik6.StringValue = "";
            txt_Ik6.TabIndex = 207;
            txt_Ik6.TabStop = false;
            txt_Ik6.Text = "0";
            txt_Ik6.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik5
            // 
            lbl_Ik5.Location = new Point(12, 181);
            lbl_Ik5.Name = "lbl_Ik5";
            lbl_Ik5.Size = new Size(91, 13);
            lbl_Ik5.TabIndex = 206;
            lbl_Ik5.Text = "Ik2p min";
            // 
            // txt_Ik5
            // 
            txt_Ik5.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik5.DoubleValue = 0D;
            txt_Ik5.FloatValue = 0F;
            txt_Ik5.ForeColor = Color.Black;
            txt_Ik5.IntegerValue = 0;
            txt_Ik5.Location = new Point(109, 178);
            txt_Ik5.MaxDoubleValue = 0D;
            txt_Ik5.MaxFloatValue = 0F;
            txt_Ik5.MaxIntValue = 0;
            txt_Ik5.MaxNumberOfDesimals = 3;
            txt_Ik5.MaxValueSet = false;
            txt_Ik5.MinDoubleValue = 0D;
            txt_Ik5.MinFloatValue = 0F;
            txt_Ik5.MinIntValue = 0;
            txt_Ik5.MinValueSet = false;
            txt_Ik5.Multiplier = 1D;
            txt_Ik5.Name = "txt_Ik5";
            txt_Ik5.ReadOnly = true;
            txt_Ik5.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik5.ScrollBars = ScrollBars.Horizontal;
            txt_Ik5.Size = new Size(73, 20);
            txt_Ik5.StringValue = "";
            txt_Ik5.TabIndex = 205;
            txt_Ik5.TabStop = false;
            txt_Ik5.Text = "0";
            txt_Ik5.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik4
            // 
            lbl_Ik4.Location = new Point(12, 157);
            lbl_Ik4.Name = "lbl_Ik4";
            lbl_Ik4.Size = new Size(91, 13);
            lbl_Ik4.TabIndex = 204;
            lbl_Ik4.Text = "Ik2p max end";
            // 
            // txt_Ik4
            // 
            txt_Ik4.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik4.DoubleValue = 0D;
            txt_Ik4.FloatValue = 0F;
            txt_Ik4.ForeColor = Color.Black;
            txt_Ik4.IntegerValue = 0;
            txt_Ik4.Location = new Point(109, 154);
            txt_Ik4.MaxDoubleValue = 0D;
            txt_Ik4.MaxFloatValue = 0F;
            txt_Ik4.MaxIntValue = 0;
            txt_Ik4.MaxNumberOfDesimals = 3;
            txt_Ik4.MaxValueSet = false;
            txt_Ik4.MinDoubleValue = 0D;
            txt_Ik4.MinFloatValue = 0F;
            txt_Ik4.MinIntValue = 0;
            txt_Ik4.MinValueSet = false;
            txt_Ik4.Multiplier = 1D;
            txt_Ik4.Name = "txt_Ik4";
            txt_Ik4.ReadOnly = true;
            txt_Ik4.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik4.ScrollBars = ScrollBars.Horizontal;
            txt_Ik4.Size = new Size(73, 20);
            txt_Ik4.StringValue = "";
            txt_Ik4.TabIndex = 203;
            txt_Ik4.TabStop = false;
            txt_Ik4.Text = "0";
            txt_Ik4.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik3
            // 
            lbl_Ik3.Location = new Point(12, 133);
            lbl_Ik3.Name = "lbl_Ik3";
            lbl_Ik3.Size = new Size(91, 13);
            lbl_Ik3.TabIndex = 202;
            lbl_Ik3.Text = "Ik2p max";
            // 
            // txt_Ik3
            // 
            txt_Ik3.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik3.DoubleValue = 0D;
            txt_Ik3.FloatValue = 0F;
            txt_Ik3.ForeColor = Color.Black;
            txt_Ik3.IntegerValue = 0;
            txt_Ik3.Location = new Point(109, 130);
            txt_Ik3.MaxDoubleValue = 0D;
            txt_Ik3.MaxFloatValue = 0F;
            txt_Ik3.MaxIntValue = 0;
            txt_Ik3.MaxNumberOfDesimals = 3;
            txt_Ik3.MaxValueSet = false;
            txt_Ik3.MinDoubleValue = 0D;
            txt_Ik3.MinFloatValue = 0F;
            txt_Ik3.MinIntValue = 0;
            txt_Ik3.MinValueSet = false;
            txt_Ik3.Multiplier = 1D;
            txt_Ik3.Name = "txt_Ik3";
            txt_Ik3.ReadOnly = true;
            txt_Ik3.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik3.ScrollBars = ScrollBars.Horizontal;
            txt_Ik3.Size = new Size(73, 20);
            txt_Ik3.StringValue = "";
            txt_Ik3.TabIndex = 201;
            txt_Ik3.TabStop = false;
            txt_Ik3.Text = "0";
            txt_Ik3.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik2
            // 
            lbl_Ik2.Location = new Point(12, 109);
            lbl_Ik2.Name = "lbl_Ik2";
            lbl_Ik2.Size = new Size(91, 13);
            lbl_Ik2.TabIndex = 200;
            lbl_Ik2.Text = "Ik3p min";
            // 
            // txt_Ik2
            // 
            txt_Ik2.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik2.DoubleValue = 0D;
            txt_Ik2.FloatValue = 0F;
            txt_Ik2.ForeColor = Color.Black;
            txt_Ik2.IntegerValue = 0;
            txt_Ik2.Location = new Point(109, 106);
            txt_Ik2.MaxDoubleValue = 0D;
            txt_Ik2.MaxFloatValue = 0F;
            txt_Ik2.MaxIntValue = 0;
            txt_Ik2.MaxNumberOfDesimals = 3;
            txt_Ik2.MaxValueSet = false;
            txt_Ik2.MinDoubleValue = 0D;
            txt_Ik2.MinFloatValue = 0F;
            txt_Ik2.MinIntValue = 0;
            txt_Ik2.MinValueSet = false;
            txt_Ik2.Multiplier = 1D;
            txt_Ik2.Name = "txt_Ik2";
            txt_Ik2.ReadOnly = true;
            txt_Ik2.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik2.ScrollBars = ScrollBars.Horizontal;
            txt_Ik2.Size = new Size(73, 20);
            txt_Ik2.StringValue = "";
            txt_Ik2.TabIndex = 199;
            txt_Ik2.TabStop = false;
            txt_Ik2.Text = "0";
            txt_Ik2.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik1
            // 
            lbl_Ik1.Location = new Point(12, 85);
            lbl_Ik1.Name = "lbl_Ik1";
            lbl_Ik1.Size = new Size(91, 13);
            lbl_Ik1.TabIndex = 198;
            lbl_Ik1.Text = "Ik3p max end";
            // 
            // txt_Ik1
            // 
            txt_Ik1.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik1.DoubleValue = 0D;
            txt_Ik1.FloatValue = 0F;
            txt_Ik1.ForeColor = Color.Black;
            txt_Ik1.IntegerValue = 0;
            txt_Ik1.Location = new Point(109, 82);
            txt_Ik1.MaxDoubleValue = 0D;
            txt_Ik1.MaxFloatValue = 0F;
            txt_Ik1.MaxIntValue = 0;
            txt_Ik1.MaxNumberOfDesimals = 3;
            txt_Ik1.MaxValueSet = false;
            txt_Ik1.MinDoubleValue = 0D;
            txt_Ik1.MinFloatValue = 0F;
            txt_Ik1.MinIntValue = 0;
            txt_Ik1.MinValueSet = false;
            txt_Ik1.Multiplier = 1D;
            txt_Ik1.Name = "txt_Ik1";
            txt_Ik1.ReadOnly = true;
            txt_Ik1.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik1.ScrollBars = ScrollBars.Horizontal;
            txt_Ik1.Size = new Size(73, 20);
            txt_Ik1.StringValue = "";
            txt_Ik1.TabIndex = 197;
            txt_Ik1.TabStop = false;
            txt_Ik1.Text = "0";
            txt_Ik1.ValueType = FebEditValueType.DoubleValue;
            // 
            // lbl_Ik0
            // 
            lbl_Ik0.Location = new Point(12, 61);
            lbl_Ik0.Name = "lbl_Ik0";
            lbl_Ik0.Size = new Size(91, 13);
            lbl_Ik0.TabIndex = 196;
            lbl_Ik0.Text = "Ik3p max";
            // 
            // txt_Ik0
            // 
            txt_Ik0.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_Ik0.DoubleValue = 0D;
            txt_Ik0.FloatValue = 0F;
            txt_Ik0.ForeColor = Color.Black;
            txt_Ik0.IntegerValue = 0;
            txt_Ik0.Location = new Point(109, 58);
            txt_Ik0.MaxDoubleValue = 0D;
            txt_Ik0.MaxFloatValue = 0F;
            txt_Ik0.MaxIntValue = 0;
            txt_Ik0.MaxNumberOfDesimals = 3;
            txt_Ik0.MaxValueSet = false;
            txt_Ik0.MinDoubleValue = 0D;
            txt_Ik0.MinFloatValue = 0F;
            txt_Ik0.MinIntValue = 0;
            txt_Ik0.MinValueSet = false;
            txt_Ik0.Multiplier = 1D;
            txt_Ik0.Name = "txt_Ik0";
            txt_Ik0.ReadOnly = true;
            txt_Ik0.ReadOnlyColour = FebEditColourType.Normal;
            txt_Ik0.ScrollBars = ScrollBars.Horizontal;
            txt_Ik0.Size = new Size(73, 20);
            txt_Ik0.StringValue = "";
            txt_Ik0.TabIndex = 195;
            txt_Ik0.TabStop = false;
            txt_Ik0.Text = "0";
            txt_Ik0.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime11
            // 
            txt_DisconnectionTime11.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime11.DoubleValue = 0D;
            txt_DisconnectionTime11.FloatValue = 0F;
            txt_DisconnectionTime11.ForeColor = Color.Black;
            txt_DisconnectionTime11.IntegerValue = 0;
            txt_DisconnectionTime11.Location = new Point(188, 322);
            txt_DisconnectionTime11.MaxDoubleValue = 0D;
            txt_DisconnectionTime11.MaxFloatValue = 0F;
            txt_DisconnectionTime11.MaxIntValue = 0;
            txt_DisconnectionTime11.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime11.MaxValueSet = false;
            txt_DisconnectionTime11.MinDoubleValue = 0D;
            txt_DisconnectionTime11.MinFloatValue = 0F;
            txt_DisconnectionTime11.MinIntValue = 0;
            txt_DisconnectionTime11.MinValueSet = false;
            txt_DisconnectionTime11.Multiplier = 1D;
            txt_DisconnectionTime11.Name = "txt_DisconnectionTime11";
            txt_DisconnectionTime11.ReadOnly = true;
            txt_DisconnectionTime11.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime11.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime11.Size = new Size(73, 20);
            txt_DisconnectionTime11.StringValue = "";
            txt_DisconnectionTime11.TabIndex = 230;
            txt_DisconnectionTime11.TabStop = false;
            txt_DisconnectionTime11.Text = "0";
            txt_DisconnectionTime11.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime10
            // 
            txt_DisconnectionTime10.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime10.DoubleValue = 0D;
            txt_DisconnectionTime10.FloatValue = 0F;
            txt_DisconnectionTime10.ForeColor = Color.Black;
            txt_DisconnectionTime10.IntegerValue = 0;
            txt_DisconnectionTime10.Location = new Point(188, 298);
            txt_DisconnectionTime10.MaxDoubleValue = 0D;
            txt_DisconnectionTime10.MaxFloatValue = 0F;
            txt_DisconnectionTime10.MaxIntValue = 0;
            txt_DisconnectionTime10.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime10.MaxValueSet = false;
            txt_DisconnectionTime10.MinDoubleValue = 0D;
            txt_DisconnectionTime10.MinFloatValue = 0F;
            txt_DisconnectionTime10.MinIntValue = 0;
            txt_DisconnectionTime10.MinValueSet = false;
            txt_DisconnectionTime10.Multiplier = 1D;
            txt_DisconnectionTime10.Name = "txt_DisconnectionTime10";
            txt_DisconnectionTime10.ReadOnly = true;
            txt_DisconnectionTime10.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime10.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime10.Size = new Size(73, 20);
            txt_DisconnectionTime10.StringValue = "";
            txt_DisconnectionTime10.TabIndex = 229;
            txt_DisconnectionTime10.TabStop = false;
            txt_DisconnectionTime10.Text = "0";
            txt_DisconnectionTime10.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime9
            // 
            txt_DisconnectionTime9.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime9.DoubleValue = 0D;
            txt_DisconnectionTime9.FloatValue = 0F;
            txt_DisconnectionTime9.ForeColor = Color.Black;
            txt_DisconnectionTime9.IntegerValue = 0;
            txt_DisconnectionTime9.Location = new Point(188, 274);
            txt_DisconnectionTime9.MaxDoubleValue = 0D;
            txt_DisconnectionTime9.MaxFloatValue = 0F;
            txt_DisconnectionTime9.MaxIntValue = 0;
            txt_DisconnectionTime9.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime9.MaxValueSet = false;
            txt_DisconnectionTime9.MinDoubleValue = 0D;
            txt_DisconnectionTime9.MinFloatValue = 0F;
            txt_DisconnectionTime9.MinIntValue = 0;
            txt_DisconnectionTime9.MinValueSet = false;
            txt_DisconnectionTime9.Multiplier = 1D;
            txt_DisconnectionTime9.Name = "txt_DisconnectionTime9";
            txt_DisconnectionTime9.ReadOnly = true;
            txt_DisconnectionTime9.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime9.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime9.Size = new Size(73, 20);
            txt_DisconnectionTime9.StringValue = "";
            txt_DisconnectionTime9.TabIndex = 228;
            txt_DisconnectionTime9.TabStop = false;
            txt_DisconnectionTime9.Text = "0";
            txt_DisconnectionTime9.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime8
            // 
            txt_DisconnectionTime8.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime8.DoubleValue = 0D;
            txt_DisconnectionTime8.FloatValue = 0F;
            txt_DisconnectionTime8.ForeColor = Color.Black;
            txt_DisconnectionTime8.IntegerValue = 0;
            txt_DisconnectionTime8.Location = new Point(188, 250);
            txt_DisconnectionTime8.MaxDoubleValue = 0D;
            txt_DisconnectionTime8.MaxFloatValue = 0F;
            txt_DisconnectionTime8.MaxIntValue = 0;
            txt_DisconnectionTime8.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime8.MaxValueSet = false;
            txt_DisconnectionTime8.MinDoubleValue = 0D;
            txt_DisconnectionTime8.MinFloatValue = 0F;
            txt_DisconnectionTime8.MinIntValue = 0;
            txt_DisconnectionTime8.MinValueSet = false;
            txt_DisconnectionTime8.Multiplier = 1D;
            txt_DisconnectionTime8.Name = "txt_DisconnectionTime8";
            txt_DisconnectionTime8.ReadOnly = true;
            txt_DisconnectionTime8.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime8.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime8.Size = new Size(73, 20);
            txt_DisconnectionTime8.StringValue = "";
            txt_DisconnectionTime8.TabIndex = 227;
            txt_DisconnectionTime8.TabStop = false;
            txt_DisconnectionTime8.Text = "0";
            txt_DisconnectionTime8.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime7
            // 
            txt_DisconnectionTime7.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime7.DoubleValue = 0D;
            txt_DisconnectionTime7.FloatValue = 0F;
            txt_DisconnectionTime7.ForeColor = Color.Black;
            txt_DisconnectionTime7.IntegerValue = 0;
            txt_DisconnectionTime7.Location = new Point(188, 226);
            txt_DisconnectionTime7.MaxDoubleValue = 0D;
            txt_DisconnectionTime7.MaxFloatValue = 0F;
            txt_DisconnectionTime7.MaxIntValue = 0;
            txt_DisconnectionTime7.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime7.MaxValueSet = false;
            txt_DisconnectionTime7.MinDoubleValue = 0D;
            txt_DisconnectionTime7.MinFloatValue = 0F;
            txt_DisconnectionTime7.MinIntValue = 0;
            txt_DisconnectionTime7.MinValueSet = false;
            txt_DisconnectionTime7.Multiplier = 1D;
            txt_DisconnectionTime7.Name = "txt_DisconnectionTime7";
            txt_DisconnectionTime7.ReadOnly = true;
            txt_DisconnectionTime7.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime7.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime7.Size = new Size(73, 20);
            txt_DisconnectionTime7.StringValue = "";
            txt_DisconnectionTime7.TabIndex = 226;
            txt_DisconnectionTime7.TabStop = false;
            txt_DisconnectionTime7.Text = "0";
            txt_DisconnectionTime7.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime6
            // 
            txt_DisconnectionTime6.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime6.DoubleValue = 0D;
            txt_DisconnectionTime6.FloatValue = 0F;
            txt_DisconnectionTime6.ForeColor = Color.Black;
            txt_DisconnectionTime6.IntegerValue = 0;
            txt_DisconnectionTime6.Location = new Point(188, 202);
            txt_DisconnectionTime6.MaxDoubleValue = 0D;
            txt_DisconnectionTime6.MaxFloatValue = 0F;
            txt_DisconnectionTime6.MaxIntValue = 0;
            txt_DisconnectionTime6.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime6.MaxValueSet = false;
            txt_DisconnectionTime6.MinDoubleValue = 0D;
            txt_DisconnectionTime6.MinFloatValue = 0F;
            txt_DisconnectionTime6.MinIntValue = 0;
            txt_DisconnectionTime6.MinValueSet = false;
            txt_DisconnectionTime6.Multiplier = 1D;
            txt_DisconnectionTime6.Name = "txt_DisconnectionTime6";
            txt_DisconnectionTime6.ReadOnly = true;
            txt_DisconnectionTime6.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime6.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime6.Size = new Size(73, 20);
            txt_DisconnectionTime6.StringValue = "";
            txt_DisconnectionTime6.TabIndex = 225;
            txt_DisconnectionTime6.TabStop = false;
            txt_DisconnectionTime6.Text = "0";
            txt_DisconnectionTime6.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime5
            // 
            txt_DisconnectionTime5.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime5.DoubleValue = 0D;
            txt_DisconnectionTime5.FloatValue = 0F;
            txt_DisconnectionTime5.ForeColor = Color.Black;
            txt_DisconnectionTime5.IntegerValue = 0;
            txt_DisconnectionTime5.Location = new Point(188, 178);
            txt_DisconnectionTime5.MaxDoubleValue = 0D;
            txt_DisconnectionTime5.MaxFloatValue = 0F;
            txt_DisconnectionTime5.MaxIntValue = 0;
            txt_DisconnectionTime5.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime5.MaxValueSet = false;
            txt_DisconnectionTime5.MinDoubleValue = 0D;
            txt_DisconnectionTime5.MinFloatValue = 0F;
            txt_DisconnectionTime5.MinIntValue = 0;
            txt_DisconnectionTime5.MinValueSet = false;
            txt_DisconnectionTime5.Multiplier = 1D;
            txt_DisconnectionTime5.Name = "txt_DisconnectionTime5";
            txt_DisconnectionTime5.ReadOnly = true;
            txt_DisconnectionTime5.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime5.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime5.Size = new Size(73, 20);
            txt_DisconnectionTime5.StringValue = "";
            txt_DisconnectionTime5.TabIndex = 224;
            txt_DisconnectionTime5.TabStop = false;
            txt_DisconnectionTime5.Text = "0";
            txt_DisconnectionTime5.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime4
            // 
            txt_DisconnectionTime4.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime4.DoubleValue = 0D;
            txt_DisconnectionTime4.FloatValue = 0F;
            txt_DisconnectionTime4.ForeColor = Color.Black;
            txt_DisconnectionTime4.IntegerValue = 0;
            txt_DisconnectionTime4.Location = new Point(188, 154);
            txt_DisconnectionTime4.MaxDoubleValue = 0D;
            txt_DisconnectionTime4.MaxFloatValue = 0F;
            txt_DisconnectionTime4.MaxIntValue = 0;
            txt_DisconnectionTime4.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime4.MaxValueSet = false;
            txt_DisconnectionTime4.MinDoubleValue = 0D;
            txt_DisconnectionTime4.MinFloatValue = 0F;
            txt_DisconnectionTime4.MinIntValue = 0;
            txt_DisconnectionTime4.MinValueSet = false;
            txt_DisconnectionTime4.Multiplier = 1D;
            txt_DisconnectionTime4.Name = "txt_DisconnectionTime4";
            txt_DisconnectionTime4.ReadOnly = true;
            txt_DisconnectionTime4.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime4.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime4.Size = new Size(73, 20);
            txt_DisconnectionTime4.StringValue = "";
            txt_DisconnectionTime4.TabIndex = 223;
            txt_DisconnectionTime4.TabStop = false;
            txt_DisconnectionTime4.Text = "0";
            txt_DisconnectionTime4.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime3
            // 
            txt_DisconnectionTime3.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime3.DoubleValue = 0D;
            txt_DisconnectionTime3.FloatValue = 0F;
            txt_DisconnectionTime3.ForeColor = Color.Black;
            txt_DisconnectionTime3.IntegerValue = 0;
            txt_DisconnectionTime3.Location = new Point(188, 130);
            txt_DisconnectionTime3.MaxDoubleValue = 0D;
            txt_DisconnectionTime3.MaxFloatValue = 0F;
            txt_DisconnectionTime3.MaxIntValue = 0;
            txt_DisconnectionTime3.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime3.MaxValueSet = false;
            txt_DisconnectionTime3.MinDoubleValue = 0D;
            txt_DisconnectionTime3.MinFloatValue = 0F;
            txt_DisconnectionTime3.MinIntValue = 0;
            txt_DisconnectionTime3.MinValueSet = false;
            txt_DisconnectionTime3.Multiplier = 1D;
            txt_DisconnectionTime3.Name = "txt_DisconnectionTime3";
            txt_DisconnectionTime3.ReadOnly = true;
            txt_DisconnectionTime3.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime3.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime3.Size = new Size(73, 20);
            txt_DisconnectionTime3.StringValue = "";
            txt_DisconnectionTime3.TabIndex = 222;
            txt_DisconnectionTime3.TabStop = false;
            txt_DisconnectionTime3.Text = "0";
            txt_DisconnectionTime3.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime2
            // 
            txt_DisconnectionTime2.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime2.DoubleValue = 0D;
            txt_DisconnectionTime2.FloatValue = 0F;
            txt_DisconnectionTime2.ForeColor = Color.Black;
            txt_DisconnectionTime2.IntegerValue = 0;
            txt_DisconnectionTime2.Location = new Point(188, 106);
            txt_DisconnectionTime2.MaxDoubleValue = 0D;
            txt_DisconnectionTime2.MaxFloatValue = 0F;
            txt_DisconnectionTime2.MaxIntValue = 0;
            txt_DisconnectionTime2.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime2.MaxValueSet = false;
            txt_DisconnectionTime2.MinDoubleValue = 0D;
            txt_DisconnectionTime2.MinFloatValue = 0F;
            txt_DisconnectionTime2.MinIntValue = 0;
            txt_DisconnectionTime2.MinValueSet = false;
            txt_DisconnectionTime2.Multiplier = 1D;
            txt_DisconnectionTime2.Name = "txt_DisconnectionTime2";
            txt_DisconnectionTime2.ReadOnly = true;
            txt_DisconnectionTime2.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime2.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime2.Size = new Size(73, 20);
            txt_DisconnectionTime2.StringValue = "";
            txt_DisconnectionTime2.TabIndex = 221;
            txt_DisconnectionTime2.TabStop = false;
            txt_DisconnectionTime2.Text = "0";
            txt_DisconnectionTime2.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime1
            // 
            txt_DisconnectionTime1.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime1.DoubleValue = 0D;
            txt_DisconnectionTime1.FloatValue = 0F;
            txt_DisconnectionTime1.ForeColor = Color.Black;
            txt_DisconnectionTime1.IntegerValue = 0;
            txt_DisconnectionTime1.Location = new Point(188, 82);
            txt_DisconnectionTime1.MaxDoubleValue = 0D;
            txt_DisconnectionTime1.MaxFloatValue = 0F;
            txt_DisconnectionTime1.MaxIntValue = 0;
            txt_DisconnectionTime1.MaxNumberOfDesimals = 3;
            txt_DisconnectionTime1.MaxValueSet = false;
            txt_DisconnectionTime1.MinDoubleValue = 0D;
            txt_DisconnectionTime1.MinFloatValue = 0F;
            txt_DisconnectionTime1.MinIntValue = 0;
            txt_DisconnectionTime1.MinValueSet = false;
            txt_DisconnectionTime1.Multiplier = 1D;
            txt_DisconnectionTime1.Name = "txt_DisconnectionTime1";
            txt_DisconnectionTime1.ReadOnly = true;
            txt_DisconnectionTime1.ReadOnlyColour = FebEditColourType.Normal;
            txt_DisconnectionTime1.ScrollBars = ScrollBars.Horizontal;
            txt_DisconnectionTime1.Size = new Size(73, 20);
            txt_DisconnectionTime1.StringValue = "";
            txt_DisconnectionTime1.TabIndex = 220;
            txt_DisconnectionTime1.TabStop = false;
            txt_DisconnectionTime1.Text = "0";
            txt_DisconnectionTime1.ValueType = FebEditValueType.DoubleValue;
            // 
            // txt_DisconnectionTime0
            // 
            txt_DisconnectionTime0.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            txt_DisconnectionTime0.DoubleValue = 0D;
            txt_DisconnectionTime0.FloatValue = 0F;
            txt_DisconnectionTime0.ForeColor = Color.Black;
            txt_DisconnectionTime0.IntegerValue = 0;
            txt_DisconnectionTime0.Location = new Point(188, 58);
            txt_DisconnectionTime0.MaxDoubleValue = 0D;
            txt_DisconnectionTime0.MaxFloatValue = 0F;
            txt_DisconnectionTime0.MaxIntValue = 0;
            txt_DisconnectionTime0.MaxNumberOfDesimals = 3;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
