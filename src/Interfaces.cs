/*
 * Declares the contracts the rest of namespace A is written against: service interfaces that Main
 * registers with Services and fetches by type, node and visual contracts for the page tree,
 * drawing and mesh contracts, storage, audio, account and bridge contracts, plus small enums and
 * one plain struct. Several pairs share member shapes, such as AG and QH, VE and XE, or JB and HB,
 * and Main assigns one NativeAudio object to both WE and YE. Many interfaces derive from LE or NC
 * and inherit their members.
 */
using System.Collections.Generic;

namespace A {
	public interface AF {
		void R();

		void I();

		void BB();
	}


	/// <summary>
	/// QH repeats these two lookups with the same signatures and adds C and D; CG.QC, EI.B, EI.C,
	/// QG.G, MG.A and SG.B each take an AG.
	/// </summary>
	public interface AG {
		SD A(string name);

		Font B(string name);
	}

	/// <summary>
	/// Main uses A and B for start-up messages, C for lifecycle events and D with an exception when
	/// initialisation or a frame fails.
	/// </summary>
	public interface BD {
		void A(string message);

		void B(string message);

		void C(string message);

		void C(string message, System.Exception error);
		
		void D(string message);

		void D(string message, System.Exception error);
	}

	/// <summary>
	/// Inside BF, and inside NC's generic methods, A names the type parameter and hides namespace
	/// A; global::A. always reaches the namespace.
	/// </summary>
	public interface BF<A> where A : AF {
		void AC(A sharedShard);

		A BC();
	}

	/// <summary>
	/// Main registers its AppState, which wraps the app object, under BR.
	/// </summary>
	public interface BR : LE {
		void HD(int reason, float id, ER.DR source, ER.CR handler);

		void ID(int reason, ER.DR source, ER.CR handler);
	}

	/// <summary>
	/// Each overload pairs a name with one kind of value (DE, SD, VE or XE) and returns a DF.
	/// </summary>
	public interface CE {
		DF U(string name, DE value);

		DF V(string name, SD value);

		DF W(string name, VE value);

		DF X(string name, XE value);
	}

	/// <summary>
	/// OC, PC, QC and UC take the same parameter types as QG's I, F, G and L; GC and HC get and set
	/// the node's QG, and NC supplies the named-listener methods.
	/// </summary>
	public interface CG : NC {
		EI elementVisual {
			get;
			set;
		}


		string name {
			get; set;
		}


		bool visible {
			get; set;
		}


		QD color {
			get; set;
		}


		float MC {
			get; set;
		}


		global::A.CG parent {
			get; set;
		}

		global::A.QG GC();

		void HC(global::A.QG value);

		object IC();

		void JC(object value);

		int id {
			get;
		}

		global::A.Bindings KC();

		void LC(global::A.Bindings value);

		global::A.GG interfacePageContent {
			get;
		}

		void OC(float time, global::A.DrawState layout, global::A.LayoutFrame frame, global::A.Bindings style);

		bool PC(global::A.HitPoint bounds);

		void QC(global::A.AG resolver);

		global::A.CG RC(int local_id);

		global::A.CG SC(QH resolver);

		void TC(global::A.CG child);

		void UC(global::A.FG visitor);
	}

	public interface DE {
		void RB(System.IO.BinaryReader reader);
	}

	/// <summary>
	/// Returned by every CE overload and by NF.EC, and taken by LF.CC and FF.A.
	/// </summary>
	public interface DF : NC {
		void Y();

		string Z();

		float AB { get; }
	}

	public interface DT {
		void A(int state);

		int B();

		void C();

		void D();
	}

	public interface DW {
		void CE();
	}

	/// <summary>
	/// A takes the same layout, frame and style types as CG.OC but a QD color instead of a time.
	/// </summary>
	public interface EI {
		void A(DrawState layout, LayoutFrame frame, QD color, Bindings style);

		void B(AG library);

		VisualSize C(AG library);

		EI D();
	}

	public interface EQ {
		void XC();
	}

	public interface EV : AF {
		void MB();
	}

	/// <summary>
	/// Alert service returned by CreateAlertProvider; it is handed to PromptService, which is registered as
	/// VC.
	/// </summary>
	public interface EZ {
		void DC(string key, string value);

		string KE();

		bool LE();
	}

	/// <summary>
	/// Declared without public, so FC, FT, PZ, SY, UY, WV and Y are visible only inside their
	/// assembly.
	/// </summary>
	interface FC {
		void S();

		void T();

		void R();
	}

	public interface FE {
		void A(SD texture);
	}

	/// <summary>
	/// T0 must be a reference type, as in OI.
	/// </summary>
	public interface FF<T0> where T0 : class {
		T0 A(DF source);
	}

	public interface FI {
		SD A();

		void B();
	}

	public enum FQ {
		A,
		B,
		C,
		D
	}

	interface FT {
		IEnumerable<global::A.YS> B();

		void H(YS item);

		float C();
	}

	public interface GAB {
		void ME(string name, string[] args);
	}

	public interface GE {
		void M(byte[] data);
	}

	/// <summary>
	/// Mutable value type with public fields; assigning a GH copies it, so changes to the copy do
	/// not reach the original.
	/// </summary>
	public struct GH {
		public AE A;
		public float mk;
		public float B;
		public int ml;
		public int mm;
		public int C;
	}


	public interface GQ {
		void A(EQ listener);

		void B(FQ name, bool state);

		void C(RF dim);
	}


	public interface GS {
		void KD(string id, string type);
	}

	public interface GT {
		string A();

		float C();

		IU D();

		void E();

		void F(float height);

		void G(ZD renderer, B transform);
	}

	public interface GV : NC {
		bool UD();

		bool VD();

		bool WD();

		void XD(BV range);

		void BB(BV range);

		string YD();
	}

	public interface GY {
		void A();

		void B();

		void C(System.Action onRetrieved, System.Action onError);
	}

	/// <summary>
	/// Eight queries, the first returning a ScreenSize, the type Main uses for screen sizes.
	/// </summary>
	public interface H {
		ScreenSize A();

		bool B();

		string C();

		string D();

		bool E();

		string F();

		string G();

		string H();
	}

	public interface HAB {
		void JE(string name, string[] args);
	}

	/// <summary>
	/// Same parameter shape as JB.N: a GB message and a KB writer.
	/// </summary>
	public interface HB {
		void O(GB message, KB writer);
	}

	public interface HE {
		GE A(SD texture);
	}

	/// <summary>
	/// MD passes the same x, y and scale that each KS.B accepts.
	/// </summary>
	public interface HS {
		float LD();

		bool MD(float x, float y, float scale, List<KS> refinements, GS handler);
	}

	/// <summary>
	/// Main registers AccountReports under HX and calls GE when the application resumes.
	/// </summary>
	public interface HX : LE {
		void FE(AccountReport value);

		void GE();
	}

	public interface HY {
		void C();
	}

	public interface I {
		QF A();

		JE B();

		global::A.H C();

		global::A.ZD D();

		global::A.TC E();

		global::A.SC F();

		global::A.PC G();

		global::A.PH H();

		void I();
	}

	public interface IX {
		bool CD();

		AccountReport DD(global::A.AccountReportKinds.KX type, global::A.AccountReportKinds.JX status);
	}

	/// <summary>
	/// Main's CreateExternalCaller returns a JAB whose A and B results build the FAB registered as
	/// MAB.
	/// </summary>
	public interface JAB {
		LAB A();

		KAB B();
	}


	public interface JB {
		void N(GB message, KB writer);
	}

	public interface JE {
		string SB();

		TextTable TB();

		BE UB();

		void VB();
	}

	public interface JT {
		AE A();
	}

	public interface K {
		void J();
	}

	/// <summary>
	/// GAB.ME shares the (string, string[]) shape of LAB.Q, MAB.Q and HAB.JE.
	/// </summary>
	public interface KAB {
		void PE(GAB handler);
	}

	public interface KB {
		void Q(GB message);

		global::A.MB P(string name);
	}

	public interface KS {
		bool B(float x, float y, float scale);

		string A();
	}

	public interface KT {
		JT[] A();

		SD B();
	}

	public enum KV {
		A,
		B,
		C,
		D
	}

	public interface KW {
		void CE();

		void DE();

		void EE();
	}

	public interface L : LE {
		void K(K task, global::A.PI action);

		void L();
	}


	public interface LAB {
		void Q(string name, string[] args);
	}

	public interface LB {
		global::A.MB P(string name);
	}

	public interface LF : NC {
		void CC(DF source);

		void DC();
	}

	public interface MAB : LE {
		void Q(string name, string[] args);

		void NE(string name, HAB handler);

		void OE(string name, HAB handler);
	}

	public interface MG {
		void A(float time, LayoutFrame frame, AG library);

		LayoutFrame B();

		void C(EI visual);

		global::A.MG D();
	}

	/// <summary>
	/// Main registers a StoredAccount built on the shared storage under MQ and hands it to
	/// AccountReports.
	/// </summary>
	public interface MQ : LE, IX {
		string ZC();

		string Z();

		string AD();

		void BD(string value);
	}

	/// <summary>
	/// CG, DF, GV, LF and VQ inherit both methods; the event type must derive from NamedEvent.
	/// </summary>
	public interface NC {
		void CB<A>(string name, System.EventHandler<A> listener) where A : NamedEvent;

		void DB<A>(string name, System.EventHandler<A> listener) where A : NamedEvent;
	}

	public interface NE {
		void BB();
	}

	public interface NF {
		DF EC();

		void FC(PF source);
	}

	public interface O {
		float A();

		void B(float value);
	}

	/// <summary>
	/// Four float getter/setter pairs (A/B, C/D, E/F, G/H); ZD.B returns an OD for a PD mode and
	/// ZT.C takes one.
	/// </summary>
	public interface OD {
		float A();

		void B(float value);

		float C();

		void D(float value);

		float E();

		void F(float value);

		float G();

		void H(float value);

		global::A.E I();

		global::A.B transformation {
			get; set;
		}

		void J();

		void K(int mode, int first, int second, int third);
	}

	public interface OI<T0> where T0 : class {
		bool A();

		T0 B();
	}

	public interface OU {
		void SD();

		void TD();
	}

	public interface PC {
		global::A.E A();

		global::A.E B();
	}

	public enum PD {
		A,
		B,
		C
	}

	public interface PS {
		float ND();

		bool OD();

		void PD();

		void MB();
	}

	interface PZ : WD {
		UnityEngine.Mesh K();

		UnityEngine.Material L();
	}

	/// <summary>
	/// Single member; SC.A maps a QC key to an RC.
	/// </summary>
	public enum QC {
		A
	}

	/// <summary>
	/// Key-value string storage; Main registers a wrapped FileStorage under this interface.
	/// </summary>
	public interface QE : LE {
		void WB(string key, string value);

		string XB(string key);
	}

	/// <summary>
	/// Main stores the QF returned by setup.A() as app.
	/// </summary>
	public interface QF : RF {
		void A();
	}

	public interface QG {
		void A(CG child);

		void B(global::A.CG child);

		void C(CG child, int index);

		int D();

		global::A.CG E(int index);

		bool F(HitPoint bounds);

		void G(AG library);

		global::A.CG H(int id);

		void I(float time, DrawState layout, LayoutFrame frame, Bindings style);

		void J(global::A.QG other);

		void K(BG visitor);

		void L(FG visitor);
	}

	public interface QH {
		SD A(string name);

		Font B(string name);

		global::A.LayoutResolution C();

		void D(GG content);
	}

	public enum RC {
		A,
		B,
		C,
		D
	}

	public interface RF {
		float B();

		float C();
	}

	public interface RU {
		void A();

		void B();

		void C(RF dim);
	}

	public interface SC {
		global::A.RC A(global::A.QC key);
	}

	/// <summary>
	/// AG.A, QH.A, TD.OB, TD.PB, KT.B, FI.A and WD.A all return an SD.
	/// </summary>
	public interface SD {
		global::A.SD FB();

		void GB(QD color);

		void HB(B transform);

		global::A.SD IB(QD color);

		int JB();

		int KB();

		string LB();

		void MB();

		global::A.FI NB(global::A.FI region, global::A.QD color);
	}


	public interface SG {
		string A();

		global::A.TG B(global::A.LayoutFrame frame, int first, global::A.AG library, int second);
	}

	public interface SP {
		void VC();
	}

	public interface SX {
		void A(VW sequence);

		void B();
	}

	interface SY {
		string Z();

		void OC(int first, int second);
	}

	public interface TC {
		global::A.Point A();

		global::A.Point B();

		bool C();
	}

	public interface TD {
		SD OB(string name, BE options);

		SD PB(VD message, BE options);

		void QB();
	}

	public interface TG {
		D A(global::A.CG node);

		VisualSize B(global::A.CG node);

		void C();

		bool D();
	}

	public enum TP {
		A,
		B,
		C
	}

	public interface TQ {
		void ED(ICollection<LevelRecord> subscribers, System.EventHandler<RecordChange> handler);

		void FD(LevelRecord subscription);
	}

	public interface TT {
		GT A(string name);
	}

	public interface UB {
		void A(object value, System.IO.BinaryWriter writer);

		object B(System.IO.BinaryReader reader);
	}

	public interface UC {
		void A(string text);

		void B(string text);
	}

	public interface UP : AF {
		TP WC();
	}

	public interface UQ {
		void FD(int first, int second);
	}


	public interface UT {
		void A(string name, System.IO.BinaryReader reader);
	}

	interface UY {
		string A();

		string B();

		void C(string value);
	}

	/// <summary>
	/// Main registers PromptService, built on the alert provider, under VC.
	/// </summary>
	public interface VC : LE {
		void EB(UC listener, string name, string text);
	}

	/// <summary>
	/// Same member list as XE; WE.YB returns a VE and YE.ZB returns an XE.
	/// </summary>
	public interface VE {
		void A(bool value);

		void B();

		void C();

		void D();

		void E(bool value);

		bool F();

		bool G();
	}

	/// <summary>
	/// Main registers LevelRecords, built from the TQ and the catalogue's QE(), under VQ; FD has
	/// the same signature as TQ.FD.
	/// </summary>
	public interface VQ : NC, LE {
		LevelRecord GD(VW sequence);

		void FD(LevelRecord subscription);
	}

	public interface VS {
		void R();

		void I();

		float JD();

		void BB(RF previousDim, RF currentDim, PS timeUtility);

		void MB();
	}

	public interface VX {
		void HE(VW seq);

		void IE();
	}

	public interface WC {
		void A(ZC target);
	}

	public interface WD {
		B transformation {
			get; set;
		}

		SD A();
	}

	public interface WE : LE {
		VE YB(string name);
	}

	interface WV {
		void A();

		XV B();
	}

	/// <summary>
	/// The two B overloads take the same vertex, color and index data as arrays or as lists.
	/// </summary>
	public interface XD {
		WD A(SD texture, string name);

		WD B(float[] vertices, float[] colors, int[] indices, SD texture, string name);

		WD B(List<float> vertices, List<float> colors, List<int> indices, SD texture, string name);

		global::A.YD C(SD texture, string name);
	}

	public interface XE {
		void A(bool value);

		void B();

		void C();

		void D();

		void E(bool value);

		bool F();

		bool G();
	}

	public interface XH {
		LayoutFrame A(LayoutFrame frame, float amount);
	}

	public interface XT {
		JT QD(string name);

		KT RD();
	}

	public interface XV {
		void ZD();

		void AE();

		void BE();
	}

	public interface XX {
		PackEntry B();

		void A(RM.QM check);
	}


	interface Y {
		void M(System.IO.BinaryReader reader, global::A.KB writer, ToolRegistry context);
	}

	/// <summary>
	/// H takes the same three lists as XD's list overload of B.
	/// </summary>
	public interface YD : WD {
		void B(int first, int second);

		void C(int index, int color);

		void D(int index, ref E value);

		void E(int index, float x, float y);

		void F();

		void G();

		void H(List<float> vertices, List<float> colors, List<int> indices);

		void I();

		void J(SD texture);
	}

	public interface YE : LE {
		XE ZB(string name);
	}

	public interface YH {
		void A(MG item);
	}

	public interface YP : I {
		AssetManager YC();
	}

	/// <summary>
	/// C has two overloads, with and without an OD state; B hands out an OD for a PD mode.
	/// </summary>
	public interface ZD {
		global::A.XD A();

		global::A.OD B(global::A.PD mode);

		void C(global::A.WD shape, global::A.B transform);

		void C(global::A.WD shape, global::A.B transform, global::A.OD state);

		void D(global::A.QD color);
	}


	public interface ZT {
		void A(UR value);

		void B(E first, E second);

		void C(RF dim, OD transformation);

		void D();
	}

	public interface ZV {
		void A();

		void B();

		void C();

		void D();

		void E(string text);
	}
}
