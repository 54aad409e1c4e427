namespace customs.customsmanage
{
    /// <summary>
    /// 调柜超结回单: the container-change data to put on the ticked rows of a list (FrmJzxList, FrmAirCheckList). OK hands them
    /// back in Mytable, one row; the list fills each empty field of its rows from it.
    /// </summary>
    public class FrmAppHgCy : FrmAppCy
    {
        public FrmAppHgCy()
            : base("FrmAppHgCy", "调柜超结回单", new object[,]
            {
                { "Hgsignotime", "换柜指令时间", true }, { "HgFxtime", "换柜放行时间", true }, { "HgChecktype", "换柜判定", false },
                { "Hgjl", "换柜指令号", false }, { "HgMemo", "换柜指令内容", false }
            }, new[] { "signotime_Hg" }, new string[0])
        {
        }
    }
}
