/*
 * Gives each RCL printer model a fixed number from 0 to 10. The DURA_Ⅲ and EVRINIX_ names reuse
 * DURA_ values, so turning a value back into a name may return either alias.
 */
namespace New_Studio
{
    /// <summary>
    /// RCLプリンタの機種 (コマンドプリンタ一覧の番号 - 3)
    /// </summary>
    internal enum enRclPriType
    {
        DURA_SR = 0,
        DURA_SRs = 1,
        DURA_LP5320 = 2,
        DURA_LSP5300 = 3,
        DURA_LSP5310 = 4,
        DURA_R = 5,
        DURA_SG = 6,
        DURA_S = 7,
        DURA_SR_RSS = 8,
        DURA_SRs_RSS = 9,
        precis_G411 = 10,
        /// <summary>DURA_SR の別名</summary>
        DURA_Ⅲ = DURA_SR,
        /// <summary>
        /// DURA_SG, DURA_S and precis_G411 have no EVRINIX_ alias.
        /// </summary>
        EVRINIX_SR = DURA_SR,
        EVRINIX_SRs = DURA_SRs,
        EVRINIX_LP5320 = DURA_LP5320,
        EVRINIX_LSP5300 = DURA_LSP5300,
        EVRINIX_LSP5310 = DURA_LSP5310,
        EVRINIX_R = DURA_R,
        EVRINIX_SR_RSS = DURA_SR_RSS,
        EVRINIX_SRs_RSS = DURA_SRs_RSS
    }
}
