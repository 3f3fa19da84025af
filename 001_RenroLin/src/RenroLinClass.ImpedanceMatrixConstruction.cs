/*
 * Builds a set of complex node impedance matrices and then changes them one network element at a
 * time. ConstructImpedanceMatrices sizes every matrix and the scratch vectors m_ZrowS and m_ZcolS
 * by m_NoOfNodes and zeroes them, so it must run before any element is added. The two Establish
 * methods divide the element impedance by Zbase and, based on an enum, pick one matrix to update.
 * AddNewNode extends that matrix with a radial node, and AddLoop connects two existing nodes with
 * a rank-one correction. The loop and shunt updates share the scratch vectors, and the N and PE
 * zero-sequence matrices change only when their include flags are set.
 */
using System.Numerics;
using System.Windows.Forms;
using MelmeVik;
using FebUtil;
using FebGui;
using SelteVel;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        #region Methods

        /// <summary>
        /// Rebuilds every impedance matrix as an all-zero square of the current node count, so any
        /// elements added earlier must be added again afterwards.
        /// </summary>
        public void ConstructImpedanceMatrices()
        {
            try
            {
                // Earlier matrices are discarded before the node count is read, so every array
                // below is sized by the current m_NoOfNodes.
                DeleteImpedanceMatrices();

                // m_NoOfNodes is the size of every matrix, so each node number later passed to the
                // Establish methods must lie in 0 to m_NoOfNodes - 1, or the array access throws
                // IndexOutOfRangeException.
                DefineNumberOfNodes();

                // Max set: positive sequence in four variants (subtransient, transient,
                // stationary, regulator), negative sequence in subtransient only, and the N and PE
                // zero-sequence matrices in the same four variants as positive.
                m_ZposSubtransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_ZposSubtransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_ZposTransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_ZposStationaryMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_ZposRegulatorMax = new Complex[m_NoOfNodes, m_NoOfNodes];

                m_ZnegSubtransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];

                m_Z0NSubtransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0NTransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0NStationaryMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0NRegulatorMax = new Complex[m_NoOfNodes, m_NoOfNodes];

                m_Z0PESubtransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0PETransientMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0PEStationaryMax = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0PERegulatorMax = new Complex[m_NoOfNodes, m_NoOfNodes];

                // The Min set has the same layout as the Max set; the enum's Min cases select
                // these arrays.
                m_ZposSubtransientMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_ZposTransientMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_ZposStationaryMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_ZposRegulatorMin = new Complex[m_NoOfNodes, m_NoOfNodes];

                m_ZnegSubtransientMin = new Complex[m_NoOfNodes, m_NoOfNodes];

                m_Z0NSubtransientMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0NTransientMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0NStationaryMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0NRegulatorMin = new Complex[m_NoOfNodes, m_NoOfNodes];

                m_Z0PESubtransientMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0PETransientMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0PEStationaryMin = new Complex[m_NoOfNodes, m_NoOfNodes];
                m_Z0PERegulatorMin = new Complex[m_NoOfNodes, m_NoOfNodes];

                // Scratch row and column vectors that both the loop and shunt updates overwrite on
                // each call; they must have at least m_NoOfNodes entries.
                m_ZcolS = new Complex[m_NoOfNodes];
                m_ZrowS = new Complex[m_NoOfNodes];

                // Per-node values that are only zeroed here.
                m_UbaseNodes = new double[m_NoOfNodes];

                m_ImpedanceMatricesForGeneratorEstablished = true;


                // Every element is set to Complex.Zero, so that adding nodes starts from an empty
                // network.
                for (int i = 0; i < m_NoOfNodes; i++)
                {
                    for (int j = 0; j < m_NoOfNodes; j++)
                    {
                        m_ZposSubtransientMax[i, j] = Complex.Zero;

                        m_ZnegSubtransientMax[i, j] = Complex.Zero;

                        m_Z0NSubtransientMin[i, j] = Complex.Zero;

                        m_Z0PESubtransientMin[i, j] = Complex.Zero;

                        m_ZposSubtransientMin[i, j] = Complex.Zero;

                        m_ZnegSubtransientMin[i, j] = Complex.Zero;

                        m_Z0NSubtransientMax[i, j] = Complex.Zero;

                        m_Z0PESubtransientMax[i, j] = Complex.Zero;

                        // The flag is set just above, so this branch runs on each pass and the
                        // transient, stationary and regulator matrices are zeroed as well.
                        if (m_ImpedanceMatricesForGeneratorEstablished)
                        {
                            m_ZposTransientMax[i, j] = Complex.Zero;
                            m_ZposStationaryMax[i, j] = Complex.Zero;
                            m_ZposRegulatorMax[i, j] = Complex.Zero;

                            m_Z0NTransientMax[i, j] = Complex.Zero;
                            m_Z0NStationaryMax[i, j] = Complex.Zero;
                            m_Z0NRegulatorMax[i, j] = Complex.Zero;

                            m_Z0PETransientMax[i, j] = Complex.Zero;
                            m_Z0PEStationaryMax[i, j] = Complex.Zero;
                            m_Z0PERegulatorMax[i, j] = Complex.Zero;

                            m_ZposTransientMin[i, j] = Complex.Zero;
                            m_ZposStationaryMin[i, j] = Complex.Zero;
                            m_ZposRegulatorMin[i, j] = Complex.Zero;

                            m_Z0NTransientMin[i, j] = Complex.Zero;
                            m_Z0NStationaryMin[i, j] = Complex.Zero;
                            m_Z0NRegulatorMin[i, j] = Complex.Zero;

                            m_Z0PETransientMin[i, j] = Complex.Zero;
                            m_Z0PEStationaryMin[i, j] = Complex.Zero;
                            m_Z0PERegulatorMin[i, j] = Complex.Zero;
                        }
                    }

                    // The scratch vectors and node values are reset once per row index, which
                    // covers each of their m_NoOfNodes entries.
                    m_ZcolS[i] = Complex.Zero;
                    m_ZrowS[i] = Complex.Zero;
                    m_UbaseNodes[i] = 0;
                }

                // Allocated only when null, so its contents survive later rebuilds; its size comes
                // from FebMath constants, not from the node count.
                if (m_DistributionBoardImp == null)
                    m_DistributionBoardImp = new Complex[FebMath.MAXIMP, FebMath.MAXCURSTATE];

                // These four arrays are sized by m_NoOfStates and created only on the first call;
                // later calls keep both their contents and their length, even if m_NoOfStates has
                // changed.
                if (m_ZposActiveDbMax == null) m_ZposActiveDbMax = new Complex[m_NoOfStates];
                if (m_ZnegActiveDbMax == null) m_ZnegActiveDbMax = new Complex[m_NoOfStates];
                if (m_Z0NActiveDbMax == null) m_Z0NActiveDbMax = new Complex[m_NoOfStates];
                if (m_Z0PEActiveDbMax == null) m_Z0PEActiveDbMax = new Complex[m_NoOfStates];

            }
            catch
            {
                // Any exception passes unchanged to the caller, and the matrices allocated before
                // the failure stay in place.
                throw;
            }
        }

        /// <summary>
        /// Adds NodeNoNew as a radial node connected to NodeNoOld through Impedance, with the old
        /// side scaled by transformerRatioFactor k. The new row and column are copies of the old
        /// node's divided by k, and the new diagonal is Zold,old/k² + Impedance. Example: Zold,old
        /// = 0.2 and Impedance = 0.05 give 0.25 when k = 1, and 0.2/4 + 0.05 = 0.1 when k = 2. The
        /// row and column of NodeNoNew are overwritten, and k = 0 yields infinite or NaN entries.
        /// </summary>
        private void ImpedanceMatrixAddNewNode(
            ref Complex[,] Zmatrix, int NoOfRowsAndColumns, int NodeNoOld, int NodeNoNew, Complex Impedance,
            double transformerRatioFactor)
        {
            for (int i = 0; i < NoOfRowsAndColumns; i++)
            {
                // Row and column are copied separately, so a non-symmetric matrix stays
                // consistent. When i equals NodeNoNew, this writes the diagonal temporarily.
                Zmatrix[NodeNoNew, i] = Zmatrix[NodeNoOld, i] / transformerRatioFactor;
                Zmatrix[i, NodeNoNew] = Zmatrix[i, NodeNoOld] / transformerRatioFactor;
            }

            // This overwrites the diagonal value that the loop wrote at i == NodeNoNew.
            Zmatrix[NodeNoNew, NodeNoNew] = Zmatrix[NodeNoOld, NodeNoOld] / (transformerRatioFactor * transformerRatioFactor) + Impedance;
        }

        /// <summary>
        /// Closes a loop between two existing nodes with the update Z' = Z - c·r / d, where r and c
        /// are the scaled difference of the two nodes' rows and columns. Continuing the example
        /// below with k = 1: r = c = (0.1, -0.2) at (NodeNo1, NodeNo2), so Z11 becomes 0.2 -
        /// 0.01/0.4 = 0.175, Z22 becomes 0.3 - 0.04/0.4 = 0.2, and Z12 becomes 0.1 + 0.02/0.4 =
        /// 0.15.
        /// </summary>
        private void ImpedanceMatrixAddLoop(
            ref Complex[,] Zmatrix, int NoOfRowsAndColumns, int NodeNo1, int NodeNo2, Complex Impedance, double transformerRatioFactor = 1)
        {
            // Denominator is Z11/k² + Z22 - (Z12 + Z21)/k + Zb, with k the transformer ratio
            // factor. With k = 1, Z11 = 0.2, Z22 = 0.3, Z12 = Z21 = 0.1 and Zb = 0.1 it is 0.2 +
            // 0.3 - 0.2 + 0.1 = 0.4. A zero denominator gives infinite or NaN elements through
            // Complex division, and no exception is thrown.
            Complex denominator = Zmatrix[NodeNo1, NodeNo1] / (transformerRatioFactor * transformerRatioFactor) + Zmatrix[NodeNo2, NodeNo2]
                                - (Zmatrix[NodeNo1, NodeNo2] + Zmatrix[NodeNo2, NodeNo1]) / transformerRatioFactor + Impedance;

            // Row and column are copied into the scratch vectors before any element changes. The
            // update below writes into Zmatrix in place, so reading the differences directly from
            // it would mix old and already-updated values.
            for (int i = 0; i < NoOfRowsAndColumns; i++)
            {
                m_ZrowS[i] = Zmatrix[NodeNo1, i] / transformerRatioFactor - Zmatrix[NodeNo2, i];
                m_ZcolS[i] = Zmatrix[i, NodeNo1] / transformerRatioFactor - Zmatrix[i, NodeNo2];
            }

            // A full n × n pass, so each element of the matrix can change, not only those of the
            // two nodes.
            for (int i = 0; i < NoOfRowsAndColumns; i++)
            {
                for (int j = 0; j < NoOfRowsAndColumns; j++)
                {
                    Zmatrix[i, j] = Zmatrix[i, j] - m_ZcolS[i] * m_ZrowS[j] / denominator;
                }
            }
        }

        /// <summary>
        /// Connects NodeNo to the reference through Impedance. This is the loop update with the
        /// second node's row and column taken as zero.
        /// </summary>
        private void ImpedanceMatrixAddShunt(
            ref Complex[,] Zmatrix, int NoOfRowsAndColumns, int NodeNo, Complex Impedance, bool NodeIsDefinedInMatrix)
        {
            if (NodeIsDefinedInMatrix)
            {
                // Example: Znn = 0.2 and a shunt of 0.2 give denominator 0.4, and Znn becomes 0.2
                // - 0.04/0.4 = 0.1, which is the two impedances in parallel.
                Complex denominator = Zmatrix[NodeNo, NodeNo] + Impedance;

                for (int i = 0; i < NoOfRowsAndColumns; i++)
                {
                    // Copied before the update for the same reason as in the loop case, since the
                    // diagonal and the NodeNo row are themselves rewritten.
                    m_ZrowS[i] = Zmatrix[NodeNo, i];
                    m_ZcolS[i] = Zmatrix[i, NodeNo];
                }

                for (int i = 0; i < NoOfRowsAndColumns; i++)
                {
                    for (int j = 0; j < NoOfRowsAndColumns; j++)
                    {
                        Zmatrix[i, j] = Zmatrix[i, j] - m_ZcolS[i] * m_ZrowS[j] / denominator;
                    }
                }
            }
            else
            {
                //  A new node is created in the impedance matrix
                Zmatrix[NodeNo, NodeNo] = Impedance;
            }
        }

        /// <summary>
        /// Converts the branch impedance to per-unit and adds one radial node to the single matrix
        /// chosen by ImpedanceMatrix. Each call changes at most one matrix, so a caller wanting all
        /// variants calls once per enum value.
        /// </summary>
        internal void EstablishImpedanceMatrixAddNewNode(
            ImpedanceMatricEnum ImpedanceMatrix, int NodeNoOld, int NodeNoNew, Complex Impedance, Complex Zbase, bool doIncludeN, bool doIncludePE, double transformerRatioFactor = 1)
        {
            // Per-unit conversion; for example, 5 Ω on a Zbase of 100 Ω gives 0.05. A zero Zbase
            // gives infinite or NaN values instead of an exception.
            Impedance = Impedance / Zbase;

            // The switch has no default case, so an enum value not listed leaves every matrix
            // unchanged.
            switch (ImpedanceMatrix)
            {
                case ImpedanceMatricEnum.PosSubtransientMax:
                    ImpedanceMatrixAddNewNode(ref m_ZposSubtransientMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosTransientMax:
                    ImpedanceMatrixAddNewNode(ref m_ZposTransientMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosStationaryMax:
                    ImpedanceMatrixAddNewNode(ref m_ZposStationaryMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosRegulatorMax:
                    ImpedanceMatrixAddNewNode(ref m_ZposRegulatorMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;

                // The negative sequence has only a subtransient matrix, so no transient,
                // stationary or regulator case exists for it.
                case ImpedanceMatricEnum.NegSubtransientMax:
                    ImpedanceMatrixAddNewNode(ref m_ZnegSubtransientMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;

                // When doIncludeN is false, the N zero-sequence case does nothing and the matrix
                // keeps its previous contents.
                case ImpedanceMatricEnum.N0SubtransientMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NSubtransientMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0TransientMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NTransientMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0StationaryMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NStationaryMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0RegulatorMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NRegulatorMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;

                // When doIncludePE is false, the PE zero-sequence matrices are left unchanged in
                // the same way.
                case ImpedanceMatricEnum.PE0SubtransientMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PESubtransientMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0TransientMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PETransientMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0StationaryMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PEStationaryMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0RegulatorMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PERegulatorMax, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;

                // minimum impedances
                case ImpedanceMatricEnum.PosSubtransientMin:
                    // The Min cases select the minimum-impedance arrays but follow the same rules,
                    // including the N and PE flags.
                    ImpedanceMatrixAddNewNode(ref m_ZposSubtransientMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosTransientMin:
                    ImpedanceMatrixAddNewNode(ref m_ZposTransientMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosStationaryMin:
                    ImpedanceMatrixAddNewNode(ref m_ZposStationaryMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosRegulatorMin:
                    ImpedanceMatrixAddNewNode(ref m_ZposRegulatorMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;

                case ImpedanceMatricEnum.NegSubtransientMin:
                    ImpedanceMatrixAddNewNode(ref m_ZnegSubtransientMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;

                // With doIncludeN false, the N zero-sequence Min matrices are not changed.
                case ImpedanceMatricEnum.N0SubtransientMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NSubtransientMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0TransientMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NTransientMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0StationaryMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NStationaryMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0RegulatorMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddNewNode(ref m_Z0NRegulatorMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;

                // With doIncludePE false, the PE zero-sequence Min matrices are not changed.
                case ImpedanceMatricEnum.PE0SubtransientMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PESubtransientMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0TransientMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PETransientMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0StationaryMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PEStationaryMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0RegulatorMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddNewNode(ref m_Z0PERegulatorMin, m_NoOfNodes, NodeNoOld, NodeNoNew, Impedance, transformerRatioFactor);
                    break;
            }
        }

        /// <summary>
        /// Converts the branch impedance to per-unit and connects NodeNo1 and NodeNo2 in the single
        /// matrix chosen. Both nodes must already have been added, since the update reads their
        /// existing rows, columns and diagonals.
        /// </summary>
        internal void EstablishImpedanceMatrixAddLoop(
            ImpedanceMatricEnum ImpedanceMatrix, int NodeNo1, int NodeNo2, Complex Impedance, Complex Zbase,
            bool doIncludeN, bool doIncludePE, double transformerRatioFactor = 1)
        {
            // The same per-unit scaling as for a new node, so loop and radial impedances in one
            // matrix share the base.
            Impedance = Impedance / Zbase;

            // As with new nodes, there is no default case, and an unlisted enum value changes
            // nothing.
            switch (ImpedanceMatrix)
            {
                case ImpedanceMatricEnum.PosSubtransientMax:
                    ImpedanceMatrixAddLoop(ref m_ZposSubtransientMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosTransientMax:
                    ImpedanceMatrixAddLoop(ref m_ZposTransientMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosStationaryMax:
                    ImpedanceMatrixAddLoop(ref m_ZposStationaryMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosRegulatorMax:
                    ImpedanceMatrixAddLoop(ref m_ZposRegulatorMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;

                // The loop correction on the negative-sequence matrix changes only its single
                // subtransient variant.
                case ImpedanceMatricEnum.NegSubtransientMax:
                    ImpedanceMatrixAddLoop(ref m_ZnegSubtransientMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;

                // Loops in the N zero-sequence matrices are skipped when doIncludeN is false.
                case ImpedanceMatricEnum.N0SubtransientMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NSubtransientMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0TransientMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NTransientMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0StationaryMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NStationaryMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0RegulatorMax:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NRegulatorMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;

                // Loops in the PE zero-sequence matrices are skipped when doIncludePE is false.
                case ImpedanceMatricEnum.PE0SubtransientMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PESubtransientMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0TransientMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PETransientMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0StationaryMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PEStationaryMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0RegulatorMax:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PERegulatorMax, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;

                // minimum impedances
                case ImpedanceMatricEnum.PosSubtransientMin:
                    // The minimum-impedance matrices receive the same loop correction, so they
                    // must be built with the same order of node and loop additions as their Max
                    // counterparts.
                    ImpedanceMatrixAddLoop(ref m_ZposSubtransientMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosTransientMin:
                    ImpedanceMatrixAddLoop(ref m_ZposTransientMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosStationaryMin:
                    ImpedanceMatrixAddLoop(ref m_ZposStationaryMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PosRegulatorMin:
                    ImpedanceMatrixAddLoop(ref m_ZposRegulatorMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;

                case ImpedanceMatricEnum.NegSubtransientMin:
                    ImpedanceMatrixAddLoop(ref m_ZnegSubtransientMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;

                case ImpedanceMatricEnum.N0SubtransientMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NSubtransientMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0TransientMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NTransientMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0StationaryMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NStationaryMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.N0RegulatorMin:
                    if (doIncludeN)
                        ImpedanceMatrixAddLoop(ref m_Z0NRegulatorMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;

                // The PE Min cases also depend on doIncludePE, and a false flag leaves these
                // matrices as they were.
                case ImpedanceMatricEnum.PE0SubtransientMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PESubtransientMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0TransientMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PETransientMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0StationaryMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PEStationaryMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
                case ImpedanceMatricEnum.PE0RegulatorMin:
                    if (doIncludePE)
                        ImpedanceMatrixAddLoop(ref m_Z0PERegulatorMin, m_NoOfNodes, NodeNo1, NodeNo2, Impedance, transformerRatioFactor);
                    break;
            }
        }

        #endregion Methods
    }
}
