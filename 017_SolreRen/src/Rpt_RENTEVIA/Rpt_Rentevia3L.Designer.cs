namespace SolreRen.Rpt_RENTEVIA
{
	/// <summary>
	/// Summary description for RENTEVIA3L.
	/// </summary>
	partial class Rpt_Rentevia3L
	{
		#region ActiveReport Designer generated code

		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_Rentevia3L));
            this.txtTest_Col18.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col18.CanGrow = false;
            this.txtTest_Col18.DataField = "Test_Col18";
            this.txtTest_Col18.Height = 0.2007874F;
            this.txtTest_Col18.Left = 8.482284F;
            this.txtTest_Col18.MultiLine = false;
            this.txtTest_Col18.Name = "txtTest_Col18";
            this.txtTest_Col18.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-spac" +
                "e: nowrap; ddo-char-set: 1";
            this.txtTest_Col18.Text = null;
            this.txtTest_Col18.Top = 0F;
            this.txtTest_Col18.Width = 0.3937017F;
            // 
            // txtTest_Col19
            // 
            this.txtTest_Col19.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col19.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col19.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col19.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col19.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col19.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col19.CanGrow = false;
            this.txtTest_Col19.DataField = "Test_Col19";
            this.txtTest_Col19.Height = 0.2007874F;
            this.txtTest_Col19.Left = 8.875985F;
            this.txtTest_Col19.MultiLine = false;
            this.txtTest_Col19.Name = "txtTest_Col19";
            this.txtTest_Col19.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-spac" +
                "e: nowrap; ddo-char-set: 1";
            this.txtTest_Col19.Text = null;
            this.txtTest_Col19.Top = 0F;
            this.txtTest_Col19.Width = 0.4724409F;
            // 
            // txtTest_Col20
            // 
            this.txtTest_Col20.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col20.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col20.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col20.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col20.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col20.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col20.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtTest_Col20.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTest_Col20.CanGrow = false;
            this.txtTest_Col20.DataField = "Test_Col20";
            this.txtTest_Col20.Height = 0.2007874F;
            this.txtTest_Col20.Left = 9.348426F;
            this.txtTest_Col20.MultiLine = false;
            this.txtTest_Col20.Name = "txtTest_Col20";
            this.txtTest_Col20.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-spac" +
                "e: nowrap; ddo-char-set: 1";
            this.txtTest_Col20.Text = null;
            this.txtTest_Col20.Top = 0F;
            this.txtTest_Col20.Width = 0.9665357F;
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.shape6.Height = 0.8440945F;
            this.shape6.Left = 5.137795F;
            this.shape6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape6.Top = 1.262992F;
            this.shape6.Width = 5.177166F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.3543307F;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.shape1.LineWeight = 3F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Top = 0F;
            this.shape1.Width = 10.31496F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 0.1145669F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "color: #1A87C8; font-size: 14pt; font-weight: bold; ddo-char-set: 1";
            this.textBox1.Text = "SCHEDULE OF CIRCUIT DETAILS AND TEST RESULTS";
            this.textBox1.Top = 0.06259843F;
            this.textBox1.Width = 6.635434F;
            // 
            // shape2
            // 
            this.shape2.Height = 0.7086614F;
            this.shape2.Left = 0F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.shape2.LineWeight = 3F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Top = 0.3543307F;
            this.shape2.Width = 4.133859F;
            // 
            // shape3
            // 
            this.shape3.Height = 0.7086611F;
            this.shape3.Left = 4.133859F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.shape3.LineWeight = 3F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape3.Top = 0.3543308F;
            this.shape3.Width = 6.181102F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 1.072835F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "color: #1A87C8; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.textBox2.Text = "SUB-MAIN (WHERE APPLICABLE)";
            this.textBox2.Top = 0.3748032F;
            this.textBox2.Width = 2.051969F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 0.1145669F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox3.Text = "TYPE";
            this.textBox3.Top = 0.7519686F;
            this.textBox3.Width = 0.3334647F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 2.510237F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox4.Text = "PROTECTION";
            this.textBox4.Top = 0.7519686F;
            this.textBox4.Width = 0.7704725F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 1.322835F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox5.Text = "SIZE";
            this.textBox5.Top = 0.7519686F;
            this.textBox5.Width = 0.281496F;
            // 
            // richTextBox1
            // 
            this.richTextBox1.AutoReplaceFields = true;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox1.Height = 0.2007874F;
            this.richTextBox1.Left = 2.145669F;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.RTF = resources.GetString("richTextBox1.RTF");
            this.richTextBox1.Top = 0.7511811F;
            this.richTextBox1.Width = 0.3228347F;
            // 
            // textBox6
            // 
            this.textBox6.Height = 0.2F;
            this.textBox6.Left = 3.770079F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox6.Text = "Amps";
            this.textBox6.Top = 0.7519686F;
            this.textBox6.Width = 0.3334644F;
            // 
            // textBox7
            // 
            this.textBox7.Height = 0.2F;
            this.textBox7.Left = 6.218898F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "color: #1A87C8; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.textBox7.Text = "DISTRIBUTION BOARD";
            this.textBox7.Top = 0.3748032F;
            this.textBox7.Width = 2.051969F;
            // 
            // textBox8
            // 
            this.textBox8.Height = 0.2F;
            this.textBox8.Left = 4.281497F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox8.Text = "REF:";
            this.textBox8.Top = 0.5748032F;
            this.textBox8.Width = 0.3334647F;
            // 
            // textBox9
            // 
            this.textBox9.Height = 0.2F;
            this.textBox9.Left = 4.281497F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox9.Text = "Zs";
            this.textBox9.Top = 0.7748032F;
            this.textBox9.Width = 0.2291337F;
            // 
            // textBox10
            // 
            this.textBox10.Height = 0.2F;
            this.textBox10.Left = 6.16693F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox10.Text = "LOCATION";
            this.textBox10.Top = 0.5748032F;
            this.textBox10.Width = 0.6248032F;
            // 
            // textBox11
            // 
            this.textBox11.Height = 0.2F;
            this.textBox11.Left = 5.76063F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: right; ddo-char" +
                "-set: 1";
            this.textBox11.Text = "Ohms";
            this.textBox11.Top = 0.7748032F;
            this.textBox11.Width = 0.3539371F;
            // 
            // textBox12
            // 
            this.textBox12.Height = 0.2F;
            this.textBox12.Left = 6.16693F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox12.Text = "PROSPECTIVE FAULT CURRENT";
            this.textBox12.Top = 0.7748032F;
            this.textBox12.Width = 1.843701F;
            // 
            // textBox13
            // 
            this.textBox13.Height = 0.2F;
            this.textBox13.Left = 10F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox13.Text = "kA";
            this.textBox13.Top = 0.7748032F;
            this.textBox13.Width = 0.2602367F;
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 1.225591F;
            this.crossSectionBox1.Left = 0F;
            this.crossSectionBox1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.crossSectionBox1.LineWeight = 3F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Right = 5.137795F;
            this.crossSectionBox1.Top = 1.062992F;
            // 
            // crossSectionBox2
            // 
            this.crossSectionBox2.Bottom = 1.225591F;
            this.crossSectionBox2.Left = 5.137795F;
            this.crossSectionBox2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.crossSectionBox2.LineWeight = 3F;
            this.crossSectionBox2.Name = "crossSectionBox2";
            this.crossSectionBox2.Right = 10.31496F;
            this.crossSectionBox2.Top = 1.062992F;
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.shape5.Height = 0.2047244F;
            this.shape5.Left = 5.137795F;
            this.shape5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape5.Top = 1.062992F;
            this.shape5.Width = 5.177165F;
            // 
            // textBox14
            // 
            this.textBox14.Height = 0.2F;
            this.textBox14.Left = 1.562599F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "color: #1A87C8; font-size: 10pt; font-weight: bold; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox14.Text = "INSTALLED CIRCUIT DETAILS";
            this.textBox14.Top = 1.062992F;
            this.textBox14.Width = 2.114961F;
            // 
            // textBox15
            // 
            this.textBox15.Height = 0.2F;
            this.textBox15.Left = 6.687402F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "color: #1A87C8; font-size: 10pt; font-weight: bold; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox15.Text = "TEST RESULTS";
            this.textBox15.Top = 1.062992F;
            this.textBox15.Width = 2.11496F;
            // 
            // textBox16
            // 
            this.textBox16.Height = 0.2F;
            this.textBox16.Left = 0.1145669F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.textBox16.Text = "CIRCUIT";
            this.textBox16.Top = 1.277953F;
            this.textBox16.Width = 0.4795276F;
            // 
            // textBox17
            // 
            this.textBox17.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox17.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Height = 0.2F;
            this.textBox17.Left = 0F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox17.Text = "REF";
            this.textBox17.Top = 1.709449F;
            this.textBox17.Width = 0.3937009F;
            // 
            // textBox18
            // 
            this.textBox18.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox18.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Height = 0.2007874F;
            this.textBox18.Left = 0F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox18.Text = "A";
            this.textBox18.Top = 1.909449F;
            this.textBox18.Width = 0.3937008F;
            // 
            // textBox19
            // 
            this.textBox19.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox19.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox19.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Height = 0.2007874F;
            this.textBox19.Left = 0.3937008F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox19.Text = "B";
            this.textBox19.Top = 1.909449F;
            this.textBox19.Width = 1.850394F;
            // 
            // textBox20
            // 
            this.textBox20.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox20.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox20.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox20.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox20.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Height = 0.2007874F;
            this.textBox20.Left = 2.244095F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox20.Text = "W*";
            this.textBox20.Top = 1.909449F;
            this.textBox20.Width = 0.3543307F;
            // 
            // textBox23
            // 
            this.textBox23.Height = 0.2F;
            this.textBox23.Left = 2.598425F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox23.Text = "TYPE";
            this.textBox23.Top = 1.709449F;
            this.textBox23.Width = 0.5905513F;
            // 
            // textBox21
            // 
            this.textBox21.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Height = 0.6314962F;
            this.textBox21.Left = 2.244095F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertica" +
                "l-align: top; ddo-char-set: 1";
            this.textBox21.Text = "No. OF\r\nPOINTS";
            this.textBox21.Top = 1.277953F;
            this.textBox21.Width = 0.3543307F;
            // 
            // textBox22
            // 
            this.textBox22.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox22.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox22.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Height = 0.2007874F;
            this.textBox22.Left = 2.598425F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox22.Text = "C";
            this.textBox22.Top = 1.909449F;
            this.textBox22.Width = 0.5905512F;
            // 
            // textBox24
            // 
            this.textBox24.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox24.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox24.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox24.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox24.Height = 0.2F;
            this.textBox24.Left = 3.188977F;
            this.textBox24.Name = "textBox24";
            this.textBox24.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox24.Text = "RATING\r\nAMPS";
            this.textBox24.Top = 1.709449F;
            this.textBox24.Width = 0.3937009F;
            // 
            // textBox25
            // 
            this.textBox25.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox25.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox25.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox25.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox25.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Height = 0.2007874F;
            this.textBox25.Left = 3.188977F;
            this.textBox25.Name = "textBox25";
            this.textBox25.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-char" +
                "-set: 1";
            this.textBox25.Text = "D";
            this.textBox25.Top = 1.909449F;
            this.textBox25.Width = 0.3937007F;
            // 
            // textBox26
            // 
            this.textBox26.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox26.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Height = 0.4314961F;
            this.textBox26.Left = 2.598425F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox26.Style = "color: #1A87C8; font-size: 5pt; font-weight: normal; text-align: left; vertical-" +
                "align: top; ddo-char-set: 1";
            this.textBox26.Text = "OVERCURRENT\r\nDEVICE SHORTCIRCUIT\r\nCAPACITY";
            this.textBox26.Top = 1.277953F;
            this.textBox26.Width = 0.9842521F;
            // 
            // textBox27
            // 
            this.textBox27.Height = 0.1062988F;
            this.textBox27.Left = 3.280709F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "color: #1A87C8; font-size: 5pt; font-weight: normal; vertical-align: top; ddo-ch" +
                "ar-set: 1";
            this.textBox27.Text = "kA";
            this.textBox27.Top = 1.436221F;
            this.textBox27.Width = 0.146063F;
            // 
            // txtOvercurrentDeviceBreakingCapacity
            // 
            this.txtOvercurrentDeviceBreakingCapacity.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.txtOvercurrentDeviceBreakingCapacity.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtOvercurrentDeviceBreakingCapacity.CanGrow = false;
            this.txtOvercurrentDeviceBreakingCapacity.DataField = "../OvercurrentDeviceBreakingCapacity";
            this.txtOvercurrentDeviceBreakingCapacity.Height = 0.1062993F;
            this.txtOvercurrentDeviceBreakingCapacity.Left = 3.020079F;
            this.txtOvercurrentDeviceBreakingCapacity.MultiLine = false;
            this.txtOvercurrentDeviceBreakingCapacity.Name = "txtOvercurrentDeviceBreakingCapacity";
            this.txtOvercurrentDeviceBreakingCapacity.Style = "color: Black; font-size: 5pt; font-weight: normal; text-align: right; vertical-al" +
                "ign: top; white-space: nowrap; ddo-char-set: 1";
            this.txtOvercurrentDeviceBreakingCapacity.Text = "0";
            this.txtOvercurrentDeviceBreakingCapacity.Top = 1.436221F;
            this.txtOvercurrentDeviceBreakingCapacity.Width = 0.2606299F;
            // 
            // textBox30
            // 
            this.textBox30.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox30.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox30.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox30.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox30.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Height = 0.2007877F;
            this.textBox30.Left = 3.582677F;
            this.textBox30.Name = "textBox30";
            this.textBox30.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertica" +
                "l-align: top; ddo-char-set: 1";
            this.textBox30.Text = null;
            this.textBox30.Top = 1.909449F;
            this.textBox30.Width = 0.3543305F;
            // 
            // textBox31
            // 
            this.textBox31.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox31.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox31.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Height = 0.3685039F;
            this.textBox31.Left = 3.937008F;
            this.textBox31.Name = "textBox31";
            this.textBox31.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertica" +
                "l-align: bottom; ddo-char-set: 1";
            this.textBox31.Text = "INSTALLED\r\nREF\r\nMETHOD";
            this.textBox31.Top = 1.54252F;
            this.textBox31.Width = 0.511811F;
            // 
            // textBox32
            // 
            this.textBox32.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox32.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox32.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox32.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox32.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Height = 0.2007876F;
            this.textBox32.Left = 3.937008F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; vertical" +
                "-align: middle; ddo-char-set: 1";
            this.textBox32.Text = "E*";
            this.textBox32.Top = 1.911024F;
            this.textBox32.Width = 0.5118108F;
            // 
            // textBox33
            // 
            this.textBox33.Height = 0.2F;
            this.textBox33.Left = 3.937008F;
            this.textBox33.Name = "textBox33";
            this.textBox33.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertica" +
                "l-align: top; ddo-char-set: 1";
            this.textBox33.Text = "CONDUCTORS";
            this.textBox33.Top = 1.267717F;
            this.textBox33.Width = 1.200788F;
            // 
            // textBox29
            // 
            this.textBox29.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox29.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox29.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox29.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Height = 0.6417323F;
            this.textBox29.Left = 3.582677F;
            this.textBox29.Name = "textBox29";
            this.textBox29.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; vertica" +
                "l-align: top; ddo-char-set: 1";
            this.textBox29.Text = "DISC\r\nTIME";
            this.textBox29.Top = 1.267717F;
            this.textBox29.Width = 0.3543307F;
            // 
            // shape4
            // 
            this.shape4.Height = 0.2047244F;
            this.shape4.Left = 0F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape4.Top = 1.062992F;
            this.shape4.Width = 5.137795F;
            // 
            // textBox34
            // 
            this.textBox34.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox34.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox34.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Height = 0.2007874F;
            this.textBox34.Left = 4.448819F;
            this.textBox34.Name = "textBox34";
            this.textBox34.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox34.Text = "LIVE\r\nmm2";
            this.textBox34.Top = 1.709449F;
            this.textBox34.Width = 0.3346457F;
            // 
            // textBox35
            // 
            this.textBox35.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox35.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox35.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox35.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox35.Height = 0.1669291F;
            this.textBox35.Left = 4.448819F;
            this.textBox35.Name = "textBox35";
            this.textBox35.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox35.Text = "SIZE";
            this.textBox35.Top = 1.54252F;
            this.textBox35.Width = 0.6889763F;
            // 
            // textBox36
            // 
            this.textBox36.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox36.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox36.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox36.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox36.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox36.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox36.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox36.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox36.Height = 0.2007874F;
            this.textBox36.Left = 4.448819F;
            this.textBox36.Name = "textBox36";
            this.textBox36.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox36.Text = "F";
            this.textBox36.Top = 1.911024F;
            this.textBox36.Width = 0.3346459F;
            // 
            // textBox37
            // 
            this.textBox37.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox37.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox37.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox37.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox37.Height = 0.2007874F;
            this.textBox37.Left = 4.783465F;
            this.textBox37.Name = "textBox37";
            this.textBox37.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox37.Text = "CPC\r\nmm2";
            this.textBox37.Top = 1.708662F;
            this.textBox37.Width = 0.3543307F;
            // 
            // textBox38
            // 
            this.textBox38.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox38.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox38.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox38.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox38.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox38.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox38.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox38.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox38.Height = 0.2007874F;
            this.textBox38.Left = 4.783465F;
            this.textBox38.Name = "textBox38";
            this.textBox38.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox38.Text = "G";
            this.textBox38.Top = 1.911024F;
            this.textBox38.Width = 0.3543307F;
            // 
            // richTextBox7
            // 
            this.richTextBox7.AutoReplaceFields = true;
            this.richTextBox7.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.richTextBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox7.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.richTextBox7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox7.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox7.Height = 0.4314961F;
            this.richTextBox7.Left = 5.137795F;
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.RTF = resources.GetString("richTextBox7.RTF");
            this.richTextBox7.Top = 1.477953F;
            this.richTextBox7.Width = 0.3937011F;
            // 
            // textBox39
            // 
            this.textBox39.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox39.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox39.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox39.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox39.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox39.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox39.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox39.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox39.Height = 0.2007874F;
            this.textBox39.Left = 5.137795F;
            this.textBox39.Name = "textBox39";
            this.textBox39.Style = "color: #1A87C8; font-size: 8pt; font-weight: normal; text-align: center; ddo-cha" +
                "r-set: 1";
            this.textBox39.Text = "H";
            this.textBox39.Top = 1.909449F;
            this.textBox39.Width = 0.3937007F;
            // 
            // richTextBox2
            // 
            this.richTextBox2.AutoReplaceFields = true;
            this.richTextBox2.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.richTextBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox2.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.richTextBox2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.richTextBox2.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox2.Height = 0.2007878F;
            this.richTextBox2.Left = 5.531497F;
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.RTF = resources.GetString("richTextBox2.RTF");
            this.richTextBox2.Top = 1.708662F;
            this.richTextBox2.Width = 0.3937011F;
            // 
            // textBox40
            // 
            this.textBox40.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
		}
		#endregion
	}
}
