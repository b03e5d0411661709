/*
 * Declares the contract for a SCPI communication layer as one method per instrument command, each
 * named from command mnemonics joined by underscores. Q__ members hand a value back to the caller
 * through their first parameter, which is passed by ref. S__ members mostly take a value by value,
 * or no value at all. Nearly every member then takes an int[] Suffix and an int SubServiceID.
 * Every member returns bool, so the returned bool and the transferred value travel on separate
 * channels. The interface declares no fields and imposes no call order of its own.
 */
namespace RemoteKernel
{
	/// <summary>
	/// Main Interface for the SCPI Communication Layer
	/// </summary>
	
	public interface SCPILink
	{
		#region Methods

		/// <summary>
		/// Q__ESR sets the pattern for queries. C# requires the caller to assign the ref variable
		/// before the call and lets the implementation overwrite it, so the caller reads the result
		/// from that variable afterwards. Whatever the caller stored there first is also visible to
		/// the implementation.
		/// </summary>
		bool Q__ESR(ref int fValue, int[] Suffix, int SubServiceID);
        /// <summary>
        /// For string queries the implementation may replace the caller's reference outright.
        /// Strings are immutable, so the string the caller passed in is never changed in place.
        /// </summary>
        bool Q__IDN(ref string fValue, int[] Suffix, int SubServiceID);
		bool Q__TST(ref string fValue, int[] Suffix, int SubServiceID);
		/// <summary>
		/// Action members such as S__RST carry no value, only the Suffix and SubServiceID pair, so
		/// the bool is their whole result.
		/// </summary>
		bool S__RST(int[] Suffix, int SubServiceID);
        bool S__SYSTEXIT(int[] Suffix, int SubServiceID);
		/// <summary>
		/// Although prefixed S__, this member takes its string by ref. An implementation may read
		/// the caller's string and also assign a different one back, and the caller must pass an
		/// assignable variable rather than a literal or expression.
		/// </summary>
		bool S__TRG(ref string fValue, int[] Suffix, int SubServiceID);
		bool S__ABOR(int[] Suffix, int SubServiceID);
		/// <summary>
		/// This is the only member with neither a Q__ nor an S__ prefix, yet it returns its flag
		/// through a ref parameter just as a query does.
		/// </summary>
		bool getDataFormat(ref bool bOnlyAscii, int[] Suffix, int SubServiceID);
		/// <summary>
		/// This overload and the next differ only in the ref type. A ref argument must match its
		/// parameter type exactly, so short f = 0; Q__FORM_DAT(ref f, s, id) binds to the short
		/// form and an int variable binds to this one. A byte or long variable fits neither and
		/// does not compile.
		/// </summary>
		bool Q__FORM_DAT(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FORM_DAT(ref short Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The setting side has only an int form; a short argument still compiles here because a
		/// by-value short widens implicitly to int.
		/// </summary>
		bool S__FORM_DAT(int Value, int[] Suffix, int SubServiceID);
		bool S__SYST_PRES(int[] Suffix, int SubServiceID);
		/// <summary>
		/// The string comes back through ref as with the other string queries, so the caller keeps
		/// the variable and reads it after the call.
		/// </summary>
		bool Q__SYST_ERR_NEXT(ref string Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// This is the only member without a SubServiceID parameter, so code that forwards one
		/// SubServiceID to every command cannot pass it here. Suffix is the only addressing input
		/// this call receives.
		/// </summary>
		bool S__DISP_WIND_SELE(int[] Suffix);
		/// <summary>
		/// This query and the setting below share the double type, so a value read here can be
		/// passed straight back to S__DISP_TRAC_Y_RLEV without conversion.
		/// </summary>
		bool Q__DISP_TRAC_Y_RLEV(ref double Value, int[] Suffix, int SubServiceID);
		bool S__DISP_TRAC_Y_RLEV(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// S__INIT_IMM, S__INIT_REFR, S__INIT_GENC and S__INIT_PTR carry no value; only INIT_CONT
		/// and INIT_SYNC_MOD have query and setting pairs.
		/// </summary>
		bool S__INIT_IMM(int[] Suffix, int SubServiceID);
		bool Q__INIT_CONT(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__INIT_CONT(bool Value, int[] Suffix, int SubServiceID);
		bool S__INIT_REFR(int[] Suffix, int SubServiceID);
		/// <summary>
		/// Settings carried as short have no enum type to constrain them, so any short value
		/// compiles.
		/// </summary>
		bool Q__INIT_SYNC_MOD(ref short Value, int[] Suffix, int SubServiceID);
		bool S__INIT_SYNC_MOD(short Value, int[] Suffix, int SubServiceID);
		bool S__INIT_GENC(int[] Suffix, int SubServiceID);
		bool S__INIT_PTR(int[] Suffix, int SubServiceID);
		/// <summary>
		/// The MMEM members take their string by value and return nothing through it. The NFC group
		/// has LOAD and STOR for IQ and for SETT, plus STOR alone for RES.
		/// </summary>
		bool S__MMEM_NFC_LOAD_IQ(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_NFC_STOR_IQ(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_NFC_LOAD_SETT(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_NFC_STOR_SETT(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_NFC_STOR_RES(string Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The non-NFC MMEM members repeat the NFC set one for one with identical signatures.
		/// </summary>
		bool S__MMEM_LOAD_IQ(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_STOR_IQ(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_LOAD_SETT(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_STOR_SETT(string Value, int[] Suffix, int SubServiceID);
		bool S__MMEM_STOR_RES(string Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The FETC members, from here to the end of the PICC block, are query-only; no S__FETC
		/// member exists.
		/// </summary>
		bool Q__FETC_DEM_RES(ref short Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// NFC has ASIG, BSIG and FSIG counts as int. EMVC below has only ASIG and BSIG, so code
		/// that loops over the NFC set cannot reuse the same names for EMVC.
		/// </summary>
		bool Q__FETC_NFC_ASIG(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_NFC_BSIG(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_NFC_FSIG(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_EMVC_ASIG(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_EMVC_BSIG(ref int Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// STAN comes back as short for both NFC and EMVC; BITR exists for NFC only.
		/// </summary>
		bool Q__FETC_NFC_STAN(ref short fValue, int[] Suffix, int SubServiceID);
		bool Q__FETC_EMVC_STAN(ref short fValue, int[] Suffix, int SubServiceID);
		bool Q__FETC_NFC_BITR(ref short fValue, int[] Suffix, int SubServiceID);
		bool Q__FETC_SWE_TIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_NOFB(ref int Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// Most POLL values in this run have a _LIM counterpart of the same double type and a _RES
		/// counterpart as bool, for example TON, TON_LIM and TON_RES. MDEP has neither a _LIM nor a
		/// _RES member.
		/// </summary>
		bool Q__FETC_POLL_TON(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TTW(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TTHR(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TFO(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TFIV(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_ASKM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_MDEP(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_OSH(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_USH(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_FTIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_RTIM(ref double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The _LIM members share the double type of their base values, so a value and its limit
		/// can be compared directly after two separate queries.
		/// </summary>
		bool Q__FETC_POLL_TON_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TTW_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TTHR_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TFO_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TFIV_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_ASKM_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_OSH_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_USH_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_RTIM_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_FTIM_LIM(ref double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// In the POLL _RES group, RF_RES below is the only member returned as short rather than
		/// bool.
		/// </summary>
		bool Q__FETC_POLL_FTIM_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_ASKM_RES(ref bool Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// NBIT, NCOM and NTR come back as int, while NFAC between them is a double.
		/// </summary>
		bool Q__FETC_POLL_NBIT(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_NCOM(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_NFAC(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_NTR(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_OSH_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_RF_RES(ref short Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_RTIM_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TFIV_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TFO_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TON_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TTHR_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_TTW_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_USH_RES(ref bool Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// RMON_RES and FMON_RES have no base value and no _LIM member, only this bool.
		/// </summary>
		bool Q__FETC_POLL_RMON_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_FMON_RES(ref bool Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// CFR has its value, _LIM and _RES trio grouped together at the end of the POLL block
		/// rather than with the other base values.
		/// </summary>
		bool Q__FETC_POLL_CFR(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_CFR_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_POLL_CFR_RES(ref bool Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// In the LIST block the _LIM members come before their base values. Of FDTL, FDTP, LMAL
		/// and LME, only LME has a bool _RES member.
		/// </summary>
		bool Q__FETC_LIST_FDTL_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_FDTP_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_LMAL_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_LME_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_FDTL(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_FDTP(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_LMAL(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_LME(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_LME_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_NBIT(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_NCOM(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_NTR(ref int Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// As in the POLL block, RF_RES is returned as short.
		/// </summary>
		bool Q__FETC_LIST_RF_RES(ref short Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// TOFF has no _LIM or _RES counterpart.
		/// </summary>
		bool Q__FETC_LIST_TOFF(ref double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The VECT variants of LMAL and LME each have a double value and a double _LIM, but no
		/// _RES.
		/// </summary>
		bool Q__FETC_LIST_VECT_LMAL(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_VECT_LME(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_VECT_LMAL_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_LIST_VECT_LME_LIM(ref double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The PCD block repeats the POLL block member for member in the same order and with the
		/// same value types. Code written against one group can therefore switch to the other by
		/// name alone.
		/// </summary>
		bool Q__FETC_PCD_TON(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TTW(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TTHR(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TFO(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TFIV(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_ASKM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_MDEP(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_OSH(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_USH(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_FTIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_RTIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TON_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TTW_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TTHR_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TFO_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TFIV_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_ASKM_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_OSH_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_USH_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_RTIM_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_FTIM_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_FTIM_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_ASKM_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_NBIT(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_NCOM(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_NFAC(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_NTR(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_OSH_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_RF_RES(ref short Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_RTIM_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TFIV_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TFO_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TON_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TTHR_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_TTW_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_USH_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_RMON_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_FMON_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_CFR(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_CFR_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PCD_CFR_RES(ref bool Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The PICC block likewise repeats the LIST block member for member with matching types,
		/// including the short RF_RES and the VECT members.
		/// </summary>
		bool Q__FETC_PICC_FDTL_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_FDTP_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_LMAL_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_LME_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_FDTL(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_FDTP(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_LMAL(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_LME(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_LME_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_NBIT(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_NCOM(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_NTR(ref int Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_RF_RES(ref short Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_TOFF(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_VECT_LMAL(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_VECT_LME(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_VECT_LMAL_LIM(ref double Value, int[] Suffix, int SubServiceID);
		bool Q__FETC_PICC_VECT_LME_LIM(ref double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// This overload and the next differ only in the ref type, so a string variable selects
		/// this one and a float[] variable selects the array form.
		/// </summary>
		bool Q__TRAC_DAT(ref string fValue, int[] Suffix, int SubServiceID);
		/// <summary>
		/// Because the array is passed by ref, an implementation may assign a new array of any
		/// length. A caller can therefore start with float[] buf = null and should read buf.Length
		/// after the call instead of relying on a size it allocated itself.
		/// </summary>
		bool Q__TRAC_DAT(ref float[] Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// This is a plain double query and setting pair.
		/// </summary>
		bool Q__TRAC_IQ_SRAT(ref double Value, int[] Suffix, int SubServiceID);
		bool S__TRAC_IQ_SRAT(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The three PRES members are actions with no value: one without a qualifier, one with ANA
		/// and one with GEN.
		/// </summary>
		bool S__CONF_PRES(int[] Suffix, int SubServiceID);
		bool S__CONF_ANA_PRES(int[] Suffix, int SubServiceID);
		bool S__CONF_GEN_PRES(int[] Suffix, int SubServiceID);
		/// <summary>
		/// Both the ADDR and the GEN_ADDR values are strings, handled as separate query and setting
		/// pairs.
		/// </summary>
		bool Q__CONF_ADDR(ref string Value, int[] Suffix, int SubServiceID);
		bool S__CONF_ADDR(string Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_GEN_ADDR(ref string Value, int[] Suffix, int SubServiceID);
		bool S__CONF_GEN_ADDR(string Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// From here, CONF settings use short for codes and double for levels and limits, each as a
		/// query and setting pair of matching type.
		/// </summary>
		bool Q__CONF_NFC_BITR(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_NFC_BITR(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_NFC_STAN(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_NFC_STAN(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_NFC_DEC_FORM(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_NFC_DEC_FORM(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_DEC_FORM(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_DEC_FORM(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_POW_AUT(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__CONF_POW_AUT(bool Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_CHAN(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_CHAN(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_COUP(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_COUP(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_STAN(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_STAN(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_NFC_BURS(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_NFC_BURS(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_EMVC_BURS(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_EMVC_BURS(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_NFC_PRED_SEQ(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_NFC_PRED_SEQ(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_EMVC_PRED_SEQ(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_EMVC_PRED_SEQ(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_EMVC_STAN(ref short Value, int[] Suffix, int SubServiceID);
		bool S__CONF_EMVC_STAN(short Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_GEN_POW_LEV(ref double Value, int[] Suffix, int SubServiceID);
		bool S__CONF_GEN_POW_LEV(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// LLIM and ULIM are separate members, so no type rule keeps the lower value at or below
		/// the upper one. Setting both takes two calls. The PICC pair and the SENS LME pairs follow
		/// the same shape.
		/// </summary>
		bool Q__CONF_LIST_LMOD_LLIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__CONF_LIST_LMOD_LLIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_LIST_LMOD_ULIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__CONF_LIST_LMOD_ULIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_PICC_LMOD_LLIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__CONF_PICC_LMOD_LLIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__CONF_PICC_LMOD_ULIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__CONF_PICC_LMOD_ULIM(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// CALC_FEED is passed as a string in both directions.
		/// </summary>
		bool Q__CALC_FEED(ref string Value, int[] Suffix, int SubServiceID);
		bool S__CALC_FEED(string Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// In this pair the setting is declared before the query; declaration order in an interface
		/// has no effect on callers or implementers.
		/// </summary>
		bool S__SENS_LIST_UPFL(short Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_LIST_UPFL(ref short Value, int[] Suffix, int SubServiceID);
		bool S__SENS_NFC_NTOL(short Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_NFC_NTOL(ref short Value, int[] Suffix, int SubServiceID);
		bool S__SENS_PICC_UPFL(short Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_PICC_UPFL(ref short Value, int[] Suffix, int SubServiceID);
		bool S__SENS_NTOL(short Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_NTOL(ref short Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// SWE_SAMP uses int, while SWE_TIM below uses double.
		/// </summary>
		bool Q__SENS_SWE_SAMP(ref int Value, int[] Suffix, int SubServiceID);
		bool S__SENS_SWE_SAMP(int Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_SWE_TIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_SWE_TIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_FREQ_CENT(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_FREQ_CENT(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_LIST_RAWF(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_LIST_RAWF(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_LIST_RMSF(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_LIST_RMSF(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_PICC_RAWF(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_PICC_RAWF(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_PICC_RMSF(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_PICC_RMSF(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The FRTB and PSH flags are bool pairs, each present both with and without the NFC
		/// qualifier.
		/// </summary>
		bool Q__SENS_NFC_FRTB(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__SENS_NFC_FRTB(bool Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_NFC_PSH(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__SENS_NFC_PSH(bool Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_FRTB(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__SENS_FRTB(bool Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_PSH(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__SENS_PSH(bool Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// DEM_BITS and DEM_COMM are string queries with no setting counterpart.
		/// </summary>
		bool Q__SENS_DEM_BITS(ref string Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_DEM_COMM(ref string Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_POW_AUT_TIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_POW_AUT_TIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_LIST_LME_LLIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_LIST_LME_LLIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_LIST_LME_ULIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_LIST_LME_ULIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_PICC_LME_LLIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_PICC_LME_LLIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_PICC_LME_ULIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_PICC_LME_ULIM(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// RPOS and ZPOS are double pairs under the EMVC_PICC qualifier.
		/// </summary>
		bool Q__SENS_EMVC_PICC_RPOS(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_EMVC_PICC_RPOS(double Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_EMVC_PICC_ZPOS(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_EMVC_PICC_ZPOS(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// PTR_RES is query-only as a bool, while PTR_POW below is a double query and setting pair.
		/// </summary>
		bool Q__SENS_PTR_RES(ref bool Value, int[] Suffix, int SubServiceID);
		bool Q__SENS_PTR_POW(ref double Value, int[] Suffix, int SubServiceID);
		bool S__SENS_PTR_POW(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// GAIN_AUT and GAIN_STAT are bool pairs; ATT below is an int pair.
		/// </summary>
		bool Q__INP_GAIN_AUT(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__INP_GAIN_AUT(bool Value, int[] Suffix, int SubServiceID);
		bool Q__INP_GAIN_STAT(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__INP_GAIN_STAT(bool Value, int[] Suffix, int SubServiceID);
		bool Q__INP_ATT(ref int Value, int[] Suffix, int SubServiceID);
		bool S__INP_ATT(int Value, int[] Suffix, int SubServiceID);
        /// <summary>
        /// This string pair is also declared setting first.
        /// </summary>
        bool S__INST_SEL(string Value, int[] Suffix, int SubServiceID);
        bool Q__INST_SEL(ref string Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// INST_IDEN is an action with no value; INST_KNOW is a query-only bool.
		/// </summary>
		bool S__INST_IDEN(int[] Suffix, int SubServiceID);
		bool Q__INST_KNOW(ref bool Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// This action member carries only the Suffix and SubServiceID pair.
		/// </summary>
		bool S__HCOP_IMM(int[] Suffix, int SubServiceID);
		/// <summary>
		/// The TRIG settings mix bool, double and short pairs. The query and setting of each pair
		/// always share one type, so a value read can be written back unchanged.
		/// </summary>
		bool Q__TRIG_OFFS_AUT(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_OFFS_AUT(bool Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_HOLD_TIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_HOLD_TIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_LEV_AUT(ref bool Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_LEV_AUT(bool Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_LEV_VAL(ref double Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_LEV_VAL(double Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_MOD(ref short Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_MOD(short Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_EVEN(ref short Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_EVEN(short Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_OFFS_VAL(ref double Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_OFFS_VAL(double Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_OFFS_TIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_OFFS_TIM(double Value, int[] Suffix, int SubServiceID);
		bool Q__TRIG_TIM_TIM(ref double Value, int[] Suffix, int SubServiceID);
		bool S__TRIG_TIM_TIM(double Value, int[] Suffix, int SubServiceID);
		/// <summary>
		/// The UNIT settings are short pairs without an enum type, like the other short codes.
		/// </summary>
		bool Q__UNIT_X_TSC(ref short Value, int[] Suffix, int SubServiceID);
		bool S__UNIT_X_TSC(short Value, int[] Suffix, int SubServiceID);
		bool Q__UNIT_Y_PHAS(ref short Value, int[] Suffix, int SubServiceID);
		bool S__UNIT_Y_PHAS(short Value, int[] Suffix, int SubServiceID);
        
		#endregion
	}
}
