/*
 * Builds lookup tables in static constructors and defines a loading screen. TI.A maps strings to
 * MS presets, each holding a list of NS entries. UI.A maps item numbers 10 to 33 to VR items that
 * point at those presets, and VI.A gathers the items into four LevelGroup pages. UI's constructor
 * reads TI.A and VI's reads UI.A, so TI's constructor finishes before UI's, and UI's before VI's;
 * each runs at most once. WI registers four LayoutResolution values, and YI builds a window whose
 * XI page holds a ZI with an AJ and a BJ child.
 */
using System.Collections.Generic;

namespace A {
    /// <summary>
    /// All presets are built and added in one static constructor, which the runtime runs before the
    /// first access to TI.A. readonly only stops the field from being reassigned, so code elsewhere
    /// can still add or remove presets from the dictionary.
    /// </summary>
    public sealed class TI {
        /// <summary>
        /// Each preset is added under the FBB string with the same index as its own A field, for
        /// example 6442 for both the first preset's A and its key. When adding a preset, keep these
        /// two indices equal.
        /// </summary>
        public static readonly Dictionary<string, MS> A = new Dictionary<string, MS>();

        /// <summary>
        /// One MS variable and one NS variable are reused throughout. Each new is needed because
        /// Add stores the reference, so changing an object after adding it would change the stored
        /// one. In order, the eight presets get 11, 12, 12, 12, 12, 6, 6 and 6 entries.
        /// </summary>
        static TI() {
            MS preset = new MS();
            preset . A = FBB . A(6442);
            // zs and B get the same FBB index here and in presets 7156 and 7272. The other presets
            // give them two different indices.
            preset . zs = QD . A(FBB . A(6449));
            preset . B = QD . A(FBB . A(6449));
            // zt and C appear in two fixed pairs across all presets: 6464 with 6487, and 6789 with
            // 6808. zu is above 0 only with the first pair (0.072, 0.22, 0.15, 0.35) and is 0 with
            // the second.
            preset . zt = FBB . A(6464);
            preset . C = QD . A(FBB . A(6487));
            preset . zu = 0.072f;

            // Every NS entry sets the same five fields: a string A and floats zw, B, C and D.
            // Across all tables, zw lies between -1.427 and 0.867, B between 0 and 0.56, C between
            // 2 and 10, and D between 0.3 and 1.
            NS entry = new NS();
            entry . A = FBB . A(6502);
            entry . zw = 0.307f;
            entry . B = 0.25f;
            entry . C = 2f;
            entry . D = 1f;
            // zv is appended to without being created here, so MS must supply the list. Entries
            // keep the order in which they are added.
            preset . zv . Add(entry);
            entry = new NS();
            // This entry has the same A string as the one before it and differs only in zw and B.
            // A alone therefore does not identify an entry within zv.
            entry . A = FBB . A(6502);
            entry . zw = -0.027f;
            entry . B = 0.536f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6523);
            entry . zw = 0.533f;
            entry . B = 0.404f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6544);
            entry . zw = -0.28f;
            entry . B = 0.43f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6523);
            entry . zw = 0.84f;
            entry . B = 0.31f;
            entry . C = 7f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6544);
            entry . zw = 0.507f;
            entry . B = 0.46f;
            entry . C = 10f;
            entry . D = 0.5f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6502);
            entry . zw = -0.493f;
            entry . B = 0.2f;
            entry . C = 10f;
            entry . D = 0.4f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6502);
            entry . zw = -0.707f;
            entry . B = 0.25f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6523);
            entry . zw = -0.933f;
            entry . B = 0.404f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6523);
            entry . zw = -1.333f;
            entry . B = 0.31f;
            entry . C = 7f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6502);
            entry . zw = -1.427f;
            entry . B = 0.2f;
            entry . C = 10f;
            entry . D = 0.4f;
            preset . zv . Add(entry);

            // Dictionary.Add throws ArgumentException if the key is already present. If two
            // presets' FBB strings came out equal, the static constructor would stop, and every
            // later access to TI would throw TypeInitializationException.
            TI . A . Add(FBB . A(6442), preset);

            // preset is pointed at a new object rather than cleared, so the preset already added
            // keeps all its entries. The same holds at each later new MS.
            preset = new MS();
            preset . A = FBB . A(6565);
            preset . zs = QD . A(FBB . A(6574));
            preset . B = QD . A(FBB . A(6589));
            preset . zt = FBB . A(6464);
            preset . C = QD . A(FBB . A(6487));
            preset . zu = 0.22f;

            // The first five entries of this preset have B of 0.08 or 0.1. The remaining seven
            // have B between 0.28 and 0.4.
            entry = new NS();
            entry . A = FBB . A(6604);
            entry . zw = -0.093f;
            entry . B = 0.08f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6627);
            entry . zw = 0.307f;
            entry . B = 0.08f;
            entry . C = 3f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6650);
            entry . zw = 0.493f;
            entry . B = 0.08f;
            entry . C = 4f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6604);
            entry . zw = -0.773f;
            entry . B = 0.1f;
            entry . C = 3f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6650);
            entry . zw = 0.867f;
            entry . B = 0.1f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6673);
            entry . zw = 0.013f;
            entry . B = 0.28f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6696);
            entry . zw = 0.307f;
            entry . B = 0.34f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6719);
            entry . zw = 0.533f;
            entry . B = 0.4f;
            entry . C = 8f;
            entry . D = 0.8f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6696);
            entry . zw = -0.307f;
            entry . B = 0.34f;
            entry . C = 4f;
            entry . D = 0.5f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6719);
            entry . zw = -0.933f;
            entry . B = 0.4f;
            entry . C = 8f;
            entry . D = 0.8f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6696);
            entry . zw = -0.667f;
            entry . B = 0.34f;
            entry . C = 4f;
            entry . D = 0.5f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6719);
            entry . zw = -1.333f;
            entry . B = 0.4f;
            entry . C = 8f;
            entry . D = 0.8f;
            preset . zv . Add(entry);

            TI . A . Add(FBB . A(6565), preset);

            preset = new MS();
            preset . A = FBB . A(6742);
            preset . zs = QD . A(FBB . A(6759));
            preset . B = QD . A(FBB . A(6774));
            preset . zt = FBB . A(6789);
            preset . C = QD . A(FBB . A(6808));
            // zu is 0 for this preset, the next two and 7303, matching their use of the 6789
            // string as zt.
            preset . zu = 0f;

            entry = new NS();
            entry . A = FBB . A(6823);
            entry . zw = 0.013f;
            entry . B = 0.28f;
            entry . C = 2f;
            entry . D = 0.7f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6823);
            entry . zw = 0.307f;
            entry . B = 0.34f;
            entry . C = 4f;
            entry . D = 0.4f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6854);
            entry . zw = 0.173f;
            entry . B = 0.44f;
            entry . C = 6f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6823);
            entry . zw = 0.773f;
            entry . B = 0.3f;
            entry . C = 2f;
            entry . D = 0.7f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6885);
            entry . zw = 0.533f;
            entry . B = 0.44f;
            entry . C = 8f;
            entry . D = 0.3f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6885);
            entry . zw = -0.093f;
            entry . B = 0.46f;
            entry . C = 10f;
            entry . D = 0.5f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6885);
            entry . zw = -0.28f;
            entry . B = 0.28f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6823);
            entry . zw = -0.44f;
            entry . B = 0.34f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6854);
            entry . zw = -0.707f;
            entry . B = 0.56f;
            entry . C = 6f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6823);
            entry . zw = -1.04f;
            entry . B = 0.3f;
            entry . C = 2f;
            entry . D = 0.7f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6885);
            entry . zw = -0.533f;
            entry . B = 0.44f;
            entry . C = 8f;
            entry . D = 0.3f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6885);
            entry . zw = -1.427f;
            entry . B = 0.46f;
            entry . C = 10f;
            entry . D = 0.5f;
            preset . zv . Add(entry);

            TI . A . Add(FBB . A(6742), preset);

            preset = new MS();
            preset . A = FBB . A(6916);
            preset . zs = QD . A(FBB . A(6929));
            preset . B = QD . A(FBB . A(6944));
            preset . zt = FBB . A(6789);
            preset . C = QD . A(FBB . A(6808));
            preset . zu = 0f;

            entry = new NS();
            entry . A = FBB . A(6959);
            entry . zw = 0.173f;
            entry . B = 0.48f;
            entry . C = 2f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6986);
            entry . zw = 0.173f;
            entry . B = 0.3f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7013);
            entry . zw = 0.32f;
            entry . B = 0.4f;
            entry . C = 8f;
            entry . D = 0.9f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7013);
            entry . zw = -0.093f;
            entry . B = 0.36f;
            entry . C = 10f;
            entry . D = 0.8f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6959);
            entry . zw = -0.2f;
            entry . B = 0.48f;
            entry . C = 6f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6986);
            entry . zw = 0.68f;
            entry . B = 0.28f;
            entry . C = 2f;
            entry . D = 0.5f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6986);
            entry . zw = -0.44f;
            entry . B = 0.48f;
            entry . C = 2f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6959);
            entry . zw = -0.453f;
            entry . B = 0.3f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7013);
            entry . zw = -0.72f;
            entry . B = 0.4f;
            entry . C = 8f;
            entry . D = 0.9f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6986);
            entry . zw = -1.16f;
            entry . B = 0.36f;
            entry . C = 10f;
            entry . D = 0.8f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(6959);
            entry . zw = -1.4f;
            entry . B = 0.48f;
            entry . C = 6f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7013);
            entry . zw = -0.68f;
            entry . B = 0.28f;
            entry . C = 2f;
            entry . D = 0.5f;
            preset . zv . Add(entry);

            TI . A . Add(FBB . A(6916), preset);

            preset = new MS();
            preset . A = FBB . A(7040);
            preset . zs = QD . A(FBB . A(7051));
            preset . B = QD . A(FBB . A(7066));
            preset . zt = FBB . A(6789);
            preset . C = QD . A(FBB . A(6808));
            preset . zu = 0f;

            entry = new NS();
            entry . A = FBB . A(7081);
            entry . zw = 0.173f;
            entry . B = 0.24f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7106);
            entry . zw = 0.453f;
            entry . B = 0.5f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7131);
            entry . zw = 0.32f;
            entry . B = 0.4f;
            entry . C = 8f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7081);
            entry . zw = -0.093f;
            entry . B = 0.36f;
            entry . C = 10f;
            entry . D = 0.4f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7106);
            entry . zw = -0.2f;
            entry . B = 0.48f;
            entry . C = 6f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7131);
            entry . zw = 0.68f;
            entry . B = 0.28f;
            entry . C = 2f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7081);
            entry . zw = -0.84f;
            entry . B = 0.24f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7106);
            entry . zw = -0.987f;
            entry . B = 0.5f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7131);
            entry . zw = -0.72f;
            entry . B = 0.4f;
            entry . C = 8f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7081);
            entry . zw = -1.107f;
            entry . B = 0.36f;
            entry . C = 10f;
            entry . D = 0.4f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7106);
            entry . zw = -1.267f;
            entry . B = 0.48f;
            entry . C = 6f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7131);
            entry . zw = -0.28f;
            entry . B = 0.28f;
            entry . C = 2f;
            entry . D = 0.6f;
            preset . zv . Add(entry);

            TI . A . Add(FBB . A(7040), preset);

            // This preset and 7272 take the same zs, B, zt and C strings as the first preset and
            // have identical entry values. They differ only in zu: 0.15 here and 0.35 there. Their
            // NS objects are separate, so editing one preset's entries leaves the other's
            // untouched.
            preset = new MS();
            preset . A = FBB . A(7156);
            preset . zs = QD . A(FBB . A(6449));
            preset . B = QD . A(FBB . A(6449));
            preset . zt = FBB . A(6464);
            preset . C = QD . A(FBB . A(6487));
            preset . zu = 0.15f;

            entry = new NS();
            entry . A = FBB . A(7185);
            entry . zw = 0.27f;
            entry . B = 0.07f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7214);
            entry . zw = 0.05f;
            entry . B = 0.28f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7243);
            entry . zw = 0.5f;
            entry . B = 0.36f;
            entry . C = 8f;
            entry . D = 0.5f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7185);
            entry . zw = -0.21f;
            // B is 0 here and in the matching entry of preset 7272, the lowest B in all the
            // tables.
            entry . B = 0f;
            entry . C = 10f;
            entry . D = 0.4f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7214);
            entry . zw = -0.31f;
            entry . B = 0.15f;
            entry . C = 6f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7243);
            entry . zw = -0.44f;
            entry . B = 0.32f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);

            TI . A . Add(FBB . A(7156), preset);

            preset = new MS();
            preset . A = FBB . A(7272);
            preset . zs = QD . A(FBB . A(6449));
            preset . B = QD . A(FBB . A(6449));
            preset . zt = FBB . A(6464);
            preset . C = QD . A(FBB . A(6487));
            preset . zu = 0.35f;

            entry = new NS();
            entry . A = FBB . A(7185);
            entry . zw = 0.27f;
            entry . B = 0.07f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7214);
            entry . zw = 0.05f;
            entry . B = 0.28f;
            entry . C = 4f;
            entry . D = 0.75f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7243);
            entry . zw = 0.5f;
            entry . B = 0.36f;
            entry . C = 8f;
            entry . D = 0.5f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7185);
            entry . zw = -0.21f;
            entry . B = 0f;
            entry . C = 10f;
            entry . D = 0.4f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7214);
            entry . zw = -0.31f;
            entry . B = 0.15f;
            entry . C = 6f;
            entry . D = 0.6f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7243);
            entry . zw = -0.44f;
            entry . B = 0.32f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);

            TI . A . Add(FBB . A(7272), preset);

            // Each of this preset's six entries has a different A string. The earlier presets
            // reuse a few strings across many entries.
            preset = new MS();
            preset . A = FBB . A(7303);
            preset . zs = QD . A(FBB . A(7314));
            preset . B = QD . A(FBB . A(7329));
            preset . zt = FBB . A(6789);
            preset . C = QD . A(FBB . A(6808));
            preset . zu = 0f;

            entry = new NS();
            entry . A = FBB . A(7344);
            entry . zw = 0.23f;
            entry . B = 0.38f;
            entry . C = 2f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7377);
            entry . zw = -0.06f;
            entry . B = 0.05f;
            entry . C = 6f;
            entry . D = 0.7f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7410);
            entry . zw = -0.52f;
            entry . B = 0.32f;
            entry . C = 4f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7443);
            entry . zw = -0.52f;
            entry . B = 0.15f;
            entry . C = 4f;
            entry . D = 1f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7478);
            entry . zw = -0.73f;
            entry . B = 0.28f;
            entry . C = 8f;
            entry . D = 0.7f;
            preset . zv . Add(entry);
            entry = new NS();
            entry . A = FBB . A(7513);
            entry . zw = 0.42f;
            entry . B = 0.2f;
            entry . C = 10f;
            entry . D = 1f;
            preset . zv . Add(entry);

            TI . A . Add(FBB . A(7303), preset);
        }
    }

    /// <summary>
    /// Item numbers run from 10 to 33 without gaps, in four runs of six. Each run points at one
    /// preset: 10-15 at 6442, 16-21 at 6565, 22-27 at 6742 and 28-33 at 6916.
    /// </summary>
    public static class UI {
        /// <summary>
        /// Each item's A field equals its dictionary key. Both numbers are written by hand, so when
        /// adding or renumbering an item, change them together.
        /// </summary>
        public static readonly Dictionary<int, VR> A = new Dictionary<int, VR>();

        /// <summary>
        /// Fields not set below keep whatever VR gives them by default. ya is set only on item 11
        /// (1000) and on items 15, 21, 27 and 33 (2000), which are the last item of each run.
        /// </summary>
        static UI() {
            VR item = new VR();
            item . A = 10;
            item . B = FBB . A(7548);
            // xx and xz are true for every item. xy is 100 for items 10 to 15 and 80 for all later
            // items.
            item . xx = true;
            item . xy = 100f;
            item . xz = true;
            // C is 5 for every item except items 22 to 26, which use 6, and item 27, which uses
            // 6.5.
            item . C = 5f;
            // yb always holds three rising values. Each item gets its own array, so writing into
            // one item's yb leaves the others alone, even where the numbers match.
            item . yb = new float[] { 100f, 200f, 300f };
            // yc shares the MS object stored in TI.A rather than a copy. All six items of a run
            // point at the same preset, so changing it through one item changes it for the others
            // and for TI.A. The indexer throws KeyNotFoundException if the key was never added.
            item . yc = TI.A[FBB . A(6442)];
            UI . A . Add(10, item);

            item = new VR();
            item . A = 11;
            item . B = FBB . A(7567);
            item . xx = true;
            item . xy = 100f;
            item . xz = true;
            item . ya = 1000f;
            item . C = 5f;
            item . yb = new float[] { 100f, 200f, 300f };
            item . yc = TI.A[FBB . A(6442)];
            UI . A . Add(11, item);

            item = new VR();
            item . A = 12;
            item . B = FBB . A(7586);
            item . xx = true;
            item . xy = 100f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 100f, 200f, 300f };
            item . yc = TI.A[FBB . A(6442)];
            UI . A . Add(12, item);

            item = new VR();
            item . A = 13;
            item . B = FBB . A(7605);
            item . xx = true;
            item . xy = 100f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 200f, 300f, 500f };
            item . yc = TI.A[FBB . A(6442)];
            UI . A . Add(13, item);

            item = new VR();
            item . A = 14;
            item . B = FBB . A(7624);
            item . xx = true;
            item . xy = 100f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 200f, 300f, 500f };
            item . yc = TI.A[FBB . A(6442)];
            UI . A . Add(14, item);

            item = new VR();
            item . A = 15;
            item . B = FBB . A(7643);
            item . xx = true;
            item . xy = 100f;
            item . xz = true;
            item . ya = 2000f;
            item . C = 5f;
            // Within each run, the yb values never fall from one item to the next, position by
            // position. For example, item 10 has {100, 200, 300}, item 13 has {200, 300, 500} and
            // item 15 has {300, 500, 800}.
            item . yb = new float[] { 300f, 500f, 800f };
            item . yc = TI.A[FBB . A(6442)];
            UI . A . Add(15, item);

            item = new VR();
            item . A = 16;
            item . B = FBB . A(7662);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 300f, 400f, 600f };
            // Items 16 to 21 switch to the second preset, with xy already lowered to 80.
            item . yc = TI.A[FBB . A(6565)];
            UI . A . Add(16, item);

            item = new VR();
            item . A = 17;
            item . B = FBB . A(7681);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 300f, 400f, 600f };
            item . yc = TI.A[FBB . A(6565)];
            UI . A . Add(17, item);

            item = new VR();
            item . A = 18;
            item . B = FBB . A(7700);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 300f, 400f, 600f };
            item . yc = TI.A[FBB . A(6565)];
            UI . A . Add(18, item);

            item = new VR();
            item . A = 19;
            item . B = FBB . A(7719);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 400f, 500f, 700f };
            item . yc = TI.A[FBB . A(6565)];
            UI . A . Add(19, item);

            item = new VR();
            item . A = 20;
            item . B = FBB . A(7738);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 400f, 500f, 700f };
            item . yc = TI.A[FBB . A(6565)];
            UI . A . Add(20, item);

            item = new VR();
            item . A = 21;
            item . B = FBB . A(7757);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . ya = 2000f;
            item . C = 5f;
            item . yb = new float[] { 500f, 700f, 1200f };
            item . yc = TI.A[FBB . A(6565)];
            UI . A . Add(21, item);

            item = new VR();
            item . A = 22;
            item . B = FBB . A(7776);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 6f;
            item . yb = new float[] { 400f, 500f, 700f };
            // Items 22 to 27 use the third preset together with the higher C values.
            item . yc = TI.A[FBB . A(6742)];
            UI . A . Add(22, item);

            item = new VR();
            item . A = 23;
            item . B = FBB . A(7795);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 6f;
            item . yb = new float[] { 400f, 500f, 700f };
            item . yc = TI.A[FBB . A(6742)];
            UI . A . Add(23, item);

            item = new VR();
            item . A = 24;
            item . B = FBB . A(7814);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 6f;
            item . yb = new float[] { 400f, 500f, 700f };
            item . yc = TI.A[FBB . A(6742)];
            UI . A . Add(24, item);

            item = new VR();
            item . A = 25;
            item . B = FBB . A(7833);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 6f;
            item . yb = new float[] { 500f, 600f, 800f };
            item . yc = TI.A[FBB . A(6742)];
            UI . A . Add(25, item);

            item = new VR();
            item . A = 26;
            item . B = FBB . A(7852);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 6f;
            item . yb = new float[] { 500f, 600f, 800f };
            item . yc = TI.A[FBB . A(6742)];
            UI . A . Add(26, item);

            item = new VR();
            item . A = 27;
            item . B = FBB . A(7871);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . ya = 2000f;
            item . C = 6.5f;
            item . yb = new float[] { 600f, 800f, 1400f };
            item . yc = TI.A[FBB . A(6742)];
            UI . A . Add(27, item);

            item = new VR();
            item . A = 28;
            item . B = FBB . A(7890);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 200f, 300f, 500f };
            // Items 28 to 33 use the fourth preset and return to C of 5.
            item . yc = TI.A[FBB . A(6916)];
            UI . A . Add(28, item);

            item = new VR();
            item . A = 29;
            item . B = FBB . A(7909);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 200f, 300f, 500f };
            item . yc = TI.A[FBB . A(6916)];
            UI . A . Add(29, item);

            item = new VR();
            item . A = 30;
            item . B = FBB . A(7928);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 200f, 300f, 500f };
            item . yc = TI.A[FBB . A(6916)];
            UI . A . Add(30, item);

            item = new VR();
            item . A = 31;
            item . B = FBB . A(7947);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 300f, 400f, 600f };
            item . yc = TI.A[FBB . A(6916)];
            UI . A . Add(31, item);

            item = new VR();
            item . A = 32;
            item . B = FBB . A(7966);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . C = 5f;
            item . yb = new float[] { 300f, 400f, 600f };
            item . yc = TI.A[FBB . A(6916)];
            UI . A . Add(32, item);

            item = new VR();
            item . A = 33;
            item . B = FBB . A(7985);
            item . xx = true;
            item . xy = 80f;
            item . xz = true;
            item . ya = 2000f;
            item . C = 5f;
            item . yb = new float[] { 400f, 600f, 1000f };
            item . yc = TI.A[FBB . A(6916)];
            UI . A . Add(33, item);
        }
    }

    /// <summary>
    /// The list keeps its four groups in the order added: items 10-15, then 28-33, then 16-21, then
    /// 22-27. A group's position in VI.A therefore does not follow item numbers.
    /// </summary>
    public sealed class VI {
        /// <summary>
        /// As with the other tables, readonly only fixes the reference, and the list itself can
        /// still be changed.
        /// </summary>
        public static readonly List<LevelGroup> A = new List<LevelGroup>();

        /// <summary>
        /// Every field of a group must be set before page is pointed at a new LevelGroup, because
        /// after that the previous group is reachable only through VI.A.
        /// </summary>
        static VI() {
            LevelGroup page = new LevelGroup();
            page . A = FBB . A(8004);
            // The ama object is assigned into, not replaced, so LevelGroup has to create it before this
            // line runs. Otherwise this line throws NullReferenceException.
            page . ama . A = FBB . A(8039);
            page . ama . B = FBB . A(8052);

            // alz is appended to without being created here, so LevelGroup must supply the list.
            // UI.A[10] throws KeyNotFoundException if UI holds no item with that key.
            page . alz . Add(UI . A[10]);
            page . alz . Add(UI . A[11]);
            page . alz . Add(UI . A[12]);
            page . alz . Add(UI . A[13]);
            page . alz . Add(UI . A[14]);
            page . alz . Add(UI . A[15]);
            // amb is the same VR object as the last element of alz, not a copy, so a change made
            // through one shows through the other.
            page . amb = UI . A[15];
            VI . A . Add(page);

            page = new LevelGroup();
            page . A = FBB . A(8073);
            page . ama . A = FBB . A(8102);
            page . ama . B = FBB . A(8117);

            page . alz . Add(UI . A[28]);
            page . alz . Add(UI . A[29]);
            page . alz . Add(UI . A[30]);
            page . alz . Add(UI . A[31]);
            page . alz . Add(UI . A[32]);
            page . alz . Add(UI . A[33]);
            // This second group uses items 28 to 33, which places it ahead of the 16-21 group in
            // the list.
            page . amb = UI . A[33];
            VI . A . Add(page);

            page = new LevelGroup();
            page . A = FBB . A(8144);
            page . ama . A = FBB . A(8169);
            page . ama . B = FBB . A(8184);

            page . alz . Add(UI . A[16]);
            page . alz . Add(UI . A[17]);
            page . alz . Add(UI . A[18]);
            page . alz . Add(UI . A[19]);
            page . alz . Add(UI . A[20]);
            page . alz . Add(UI . A[21]);
            page . amb = UI . A[21];
            VI . A . Add(page);

            page = new LevelGroup();
            page . A = FBB . A(8207);
            page . ama . A = FBB . A(8232);
            page . ama . B = FBB . A(8247);

            page . alz . Add(UI . A[22]);
            page . alz . Add(UI . A[23]);
            page . alz . Add(UI . A[24]);
            page . alz . Add(UI . A[25]);
            page . alz . Add(UI . A[26]);
            page . alz . Add(UI . A[27]);
            page . amb = UI . A[27];
            VI . A . Add(page);
        }
    }

    /// <summary>
    /// Holds four fixed LayoutResolution values, built once when the class is first used. Each is
    /// built from an FBB string and two integers.
    /// </summary>
    public static class WI {
        /// <summary>
        /// The integer pairs are 480 and 360, 480 and 320, 533 and 320, and 568 and 320. pe is the
        /// only one whose second number is not 320.
        /// </summary>
        public static readonly LayoutResolution pe = new LayoutResolution(FBB . A(8278), 480, 360);
        public static readonly LayoutResolution B = new LayoutResolution(FBB . A(8285), 480, 320);
        public static readonly LayoutResolution C = new LayoutResolution(FBB . A(8292), 533, 320);
        public static readonly LayoutResolution D = new LayoutResolution(FBB . A(8299), 568, 320);

        /// <summary>
        /// Each of the four resolutions is passed to LayoutResolutions.A in the order they are declared. Calling
        /// this more than once passes them all again.
        /// </summary>
        public static void A() {
            LayoutResolutions . A(pe);
            LayoutResolutions . A(B);
            LayoutResolutions . A(C);
            LayoutResolutions . A(D);
        }
    }

    /// <summary>
    /// The constructor is private, so a window can only be built through the static QE factory,
    /// which attaches an XI page before calling QC.
    /// </summary>
    public sealed class YI : FG {
        /// <summary>
        /// Construction only forwards host and data to FG. The page is created by the factory right
        /// after.
        /// </summary>
        private YI(PH host, DG data) : base(host, data) {
        }

        /// <summary>
        /// Steps run in a fixed order: create the window, build its XI page with host as the
        /// context, hand the page to the window, then call QC. host is passed where XI.A expects a
        /// QH, so PH must be a QH or convert to one.
        /// </summary>
        public static YI QE(PH host, DG data) {
            YI window = new YI(host, data);

            window.QE(XI.A(window, host));
            // QC runs only after the page has been handed to the window, so the page is in place
            // by then.
            window.QC();
            return window;
        }

        /// <summary>
        /// Builds an XI page without creating a window, returning exactly what XI.A returns for the
        /// same arguments.
        /// </summary>
        public static XI QE(FG owner, QH context) {
            return XI.A(owner, context);
        }

        /// <summary>
        /// Casts jp to XI. The cast throws InvalidCastException if jp holds an object of another
        /// type, and a null jp comes back as null.
        /// </summary>
        public XI QE() {
            return (XI)jp;
        }

        /// <summary>
        /// The main property caches the page's content as a ZI so callers need not cast. Its setter
        /// is private, so only the constructor and A(BG) update it.
        /// </summary>
        public sealed class XI : GG {
            private ZI mainContent;

            public ZI main {
                get {
                    return mainContent;
                }
                private set {
                    mainContent = value;
                }
            }

            /// <summary>
            /// main is first taken from the base class's parameterless A(), cast to ZI. That cast
            /// throws if A() returns a BG of another type. XI.A later replaces main when it
            /// attaches content.
            /// </summary>
            private XI(string title, long stamp) : base(title, stamp) {
                main = (ZI)A();
            }

            /// <summary>
            /// Builds the page in a fixed order: create the XI, create a ZI bound to it, let NC
            /// build the ZI's children from context, then attach the ZI with A(BG). NC must come
            /// first, because A(float) reads blankScreen and loadingText, which stay null until NC
            /// sets them.
            /// </summary>
            public static XI A(FG owner, QH context) {
                // The title is an FBB string and the second argument is a fixed long. The same FBB
                // index also gives AJ its name.
                XI page = new XI(FBB . A(8308), 1323441705000L);

                // content is typed as BG to match the parameter of A(BG). It is a ZI, so the cast
                // inside A(BG) succeeds.
                BG content = new ZI(page);

                content . NC(context);
                page . A(content);
                return page;
            }

            /// <summary>
            /// new hides GG's A(BG) rather than overriding it, so only calls made through an
            /// XI-typed reference reach this method. A call through a GG reference runs the base
            /// method alone and leaves main unchanged. Passing a BG that is not a ZI throws
            /// InvalidCastException after the base call has already run.
            /// </summary>
            new public void A(BG content) {
                base . A(content);
                main = (ZI)content;
            }

            /// <summary>
            /// Writes the same value to MC on both children and to outline.color.E of the loading
            /// text's visual, keeping the three in step. It needs main and both children set, and
            /// loadingText.elementVisual must be a DI or the cast throws InvalidCastException.
            /// </summary>
            public void A(float alpha) {
                main . blankScreen . MC = alpha;
                main . loadingText . MC = alpha;
                DI visual = (DI)main . loadingText . elementVisual;

                visual . outline . color . E = alpha;
            }
        }
    }

    /// <summary>
    /// blankScreen and loadingText are created only in NC, so both stay null until NC has run on
    /// this instance.
    /// </summary>
    public sealed class ZI : BG {
        private AJ blankScreenElement;
        public AJ blankScreen {
            get {
                return blankScreenElement;
            }
            private set {
                blankScreenElement = value;
            }
        }

        private BJ loadingTextElement;
        public BJ loadingText {
            get {
                return loadingTextElement;
            }
            private set {
                loadingTextElement = value;
            }
        }

        /// <summary>
        /// The page is handed to BG. NC later passes interfacePageContent on to both children when
        /// it creates them.
        /// </summary>
        public ZI(GG page) : base(page) {
        }

        public ZI() {
        }

        /// <summary>
        /// Sets this element's fixed settings, then builds two children. Each child is created,
        /// runs its own NC with the same context, and is passed to GC().A, blank screen first and
        /// loading text second. A WF is passed to QE&lt;WF&gt; last, and the method returns this,
        /// which XI.A does not use.
        /// </summary>
        public override BG NC(QH context) {
            // id is fixed at 1 here and at 2 in AJ, so every ZI built carries id 1.
            id = 1;
            name = FBB . A(8331);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            // elementVisual reuses the shared AI.ob object, whereas AJ builds a new GI for each
            // instance.
            elementVisual = AI . ob;
            // The first array is {0, 0, 1, 1}. new float[4] is four zeros, because C# zero-fills
            // new arrays. AJ uses the same pair of arrays.
            this . QE = new UH(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
            HC(new PG());

            blankScreen = new AJ(interfacePageContent);
            // The child's NC runs before it is passed to GC().A, so it is fully set up when handed
            // over.
            blankScreen . NC(context);
            GC() . A(blankScreen);

            loadingText = new BJ(interfacePageContent);
            loadingText . NC(context);
            GC() . A(loadingText);

            // ZI and AJ both pass a WF built from the same FBB index to QE<WF>.
            QE<WF>(new WF(FBB . A(8340)));
            return this;
        }
    }

    /// <summary>
    /// ZI creates this element as its blankScreen. It sets only its own fields and adds no
    /// children.
    /// </summary>
    public sealed class AJ : BG {

        public AJ(GG page) : base(page) {
        }

        public AJ() {
        }

        /// <summary>
        /// Sets id 2, an FBB name and a new GI visual, then the same UH arrays and WF as ZI, and
        /// returns this.
        /// </summary>
        public override BG NC(QH context) {
            id = 2;
            name = FBB . A(8308);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            // The GI gets an FBB string and an AE built from D(0, 0) and D(1, 1). Because it is
            // created here, each AJ has its own GI.
            elementVisual = new GI(FBB . A(8349), new AE(new D(0f, 0f), new D(1f, 1f)));
            this . QE = new UH(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
            QE<WF>(new WF(FBB . A(8340)));
            return this;
        }
    }
}
