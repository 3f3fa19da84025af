namespace FebUtil.Entities
{
    /// <summary>
    /// Who operates a distribution board. A board in a dwelling is operated by ordinary
    /// (unskilled) persons as well.
    /// </summary>
    public static class DistributionBoardOperation
    {
        public static bool IsSkilledOperated(this DistributionBoardOperationEnum operation)
        {
            return operation == DistributionBoardOperationEnum.Skilled;
        }

        public static bool IsUnskilledOperated(this DistributionBoardOperationEnum operation)
        {
            return operation == DistributionBoardOperationEnum.Unskilled || operation == DistributionBoardOperationEnum.Dwelling;
        }

        public static bool IsInDwelling(this DistributionBoardOperationEnum operation)
        {
            return operation == DistributionBoardOperationEnum.Dwelling;
        }
    }
}
