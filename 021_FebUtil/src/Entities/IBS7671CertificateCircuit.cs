using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    /// <summary>
    /// A circuit row on a distribution board schedule. The numbered columns keep the order of the
    /// printed table, and the trailing comments give what each column holds.
    /// </summary>
    public interface IBS7671CertificateCircuit : IEntityWithId, IEntityWithGuid
    {
        /// <summary>
        /// Back-reference to the owning board, stored both by integer id and by guid.
        /// </summary>
        int DBoardID { get; set; }
        String DBoardGuid { get; set; }

        /// <summary>
        /// SortingOrder sets the row order within the board, and Int16 limits it to 32767.
        /// </summary>
        Int16 SortingOrder { get; set; }
        bool UsedInFebDokProject { get; set; }

  
        String Circ_Col1  { get; set;} // Circuit Designation - Circ_des
        String Circ_Col2  { get; set;} // Circuit Description
        Int16 Circ_Col3  { get; set;}// Points Served  - wires
        String Circ_Col4  { get; set;}// Conductor Size:    Live 
        float Circ_Col5  { get; set;}// Cable Size                 (mm²)        csa_cpc
        float Circ_Col6  { get; set;}// Max. Disconnection Time     (s)         dis_time
        String Circ_Col7  { get; set;}// Overcurrent Protective Device   
        float Circ_Col8  { get; set;}// Rated Current                (A)        nom_in
        float Circ_Col9  { get; set;}// Breaking Capacity           (kA)        breakcap
        float Test_Col10  { get; set;}// Zs                          O)        
        float Test_Col11  { get; set; }// RCD   - I∆N                 (mA)        R1
        float Test_Col12  { get; set; }// RCD   - t∆N                 (mS)        R2
        float Test_Col13  { get; set; }// Ring Final   r1 OR HC
        float Test_Col14  { get; set; }// Ring Final   Rn
        float Test_Col15  { get; set; }// Ring Final   R2
        /// <summary>
        /// Insulation resistance is a string, unlike the other measured columns, so it can hold
        /// values that are not numbers.
        /// </summary>
        String Test_Col16  { get; set; }// Insulation Resistance         (MΩ)        meg_tes
        float Test_Col17  { get; set; }//Test Voltage             (V)        t_volts
        float Test_Col18  { get; set; }//Polarity OK              
        String Test_Col19 { get; set; }// RCD functional Ok?

        String Test_Col20 { get; set; }// Comments
        


        /// <summary>
        /// Columns 21 to 26 come after the comments column 20, so their numbering does not follow
        /// the printed left-to-right order.
        /// </summary>
        String Circ_Col21 { get; set; }		//= Number and type of live conductors
        float Circ_Col22 { get; set; }	//=Conductor Size Live CPC
        float Circ_Col23 { get; set; }	//=MAX ZS
        float Circ_Col24 { get; set; }	//=R1+R2
        float Test_Col25 { get; set; }	//=r2
        float Test_Col26 { get; set; }	//=t_tnc
    }
}
