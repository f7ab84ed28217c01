/*
 * Builds model and level data as bytes in memory, loads them through the asset loaders, advances
 * the static Time clock and checks what reached Graphics.draws. Setup gives each test a 960 x 640
 * screen whose textures resolve under "Textures/textures", the prefix Drew matches on. Static
 * state (Scaling.bw, Resources.root, Services, Time, Graphics.draws) is shared, so each test sets
 * up what it depends on before use.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using A;
using UnityEngine;
using Xunit;

public class RenderingTests {
    /// <summary>
    /// Writes the global Scaling.bw = 2 on every construction; UITests writes 1, so the value
    /// depends on which setup ran last.
    /// </summary>
    sealed class Setup : PlatformSetup, YP {
        public Setup() : base("", new ScreenSize(960, 640), "Textures/textures") {
            WI.A();
            global::A.Scaling.bw = 2;
        }

        /// <summary>
        /// Creates a new AssetManager on each call; the level test keeps one instance so its event
        /// subscription and loader see the same manager.
        /// </summary>
        public AssetManager YC() {
            return new AssetManager(B().UB(), this);
        }
    }

    /// <summary>
    /// Counts XC calls so the page test can check that the swap happens exactly once.
    /// </summary>
    sealed class Pages : EQ {
        public int swaps;

        public void XC() {
            swaps++;
        }
    }

    /// <summary>
    /// ToArray copies the whole stream whatever its position, so the writer needs no rewind.
    /// </summary>
    static byte[] Bytes(System.Action<BinaryWriter> write) {
        MemoryStream stream = new MemoryStream();
        write(new BinaryWriter(stream));
        return stream.ToArray();
    }

    // One colour material and one mesh of two triangles placed at (1, 2, 3), with as many child
    // meshes of the same form.
    static byte[] ModelOf(int children) {
        return Bytes(w => {
            w.Write(1112819277); w.Write(65537); w.Write(2f);
            // The material name is "skin" followed by an FBB.A string, so it is not the literal
            // "skin".
            w.Write(1); w.Write("id"); w.Write("skin" + FBB.A(3797)); w.Write(false); w.Write(true);
            w.Write(1);
            // The loop bound is inclusive, so children + 1 meshes are written: ModelOf(0) gives
            // one and ModelOf(1) gives two.
            for (int mesh = 0; mesh <= children; mesh++) {
                w.Write("body"); w.Write(0); w.Write(2);
                for (int i = 0; i < 30; i++) w.Write((float)i);
                for (short i = 0; i < 6; i++) w.Write(i);
                // The first three floats place the mesh at (1, 2, 3); the model test reads bi and
                // bj back as 2 and 3.
                foreach (float f in new[] { 1f, 2f, 3f, 0f, 0f, 0f, 1f }) w.Write(f);
                // Only the first mesh reports the child count; the meshes after it report 0
                // children.
                w.Write(false); w.Write(false); w.Write(mesh == 0 ? children : 0);
            }
        });
    }

    /// <summary>
    /// Used both by the model test and as the model entry of the level package.
    /// </summary>
    static readonly byte[] Model = ModelOf(0);

    static bool Drew(string texture) {
        return Graphics.draws.Any(d => d.texture == "Textures/textures/" + texture);
    }

    [Fact]
    public void ModelLoadsIntoMeshesWithItsTransform() {
        BT model = new BT();
        new LT(new Setup().YC(), new ShapeBuilder(), model, new QD(1f, 1f, 1f)).RB(new BinaryReader(new MemoryStream(Model)));
        YS part = model.B().Single();
        // The 30 floats written per mesh load as six vertices.
        Assert.Equal(6, ((Shape)part.A()).K().vertices.Length);
        Assert.Equal(2f, part.A().transformation.F().bi);
        Assert.Equal(3f, part.A().transformation.F().bj);

        BT nested = new BT();
        new LT(new Setup().YC(), new ShapeBuilder(), nested, new QD(1f, 1f, 1f)).RB(new BinaryReader(new MemoryStream(ModelOf(1))));
        // Two parts come back from ModelOf(1), so the child is listed next to its parent.
        Assert.Equal(2, nested.B().Count());
    }

    [Fact]
    public void LevelPackageLoadsAfterSubscriptionAndItsMapDraws() {
        byte[] level = Bytes(w => {
            w.Write(1380076880); w.Write(131072);
            w.Write(1); w.Write("grass");
            // This key matches the model entry in entries, which is how the level finds its model.
            w.Write(1); w.Write(FBB.A(16787));
            w.Write(1); w.Write(1); w.Write(0);
            w.Write(0); w.Write(0);
        });
        byte[] atlas = Bytes(w => {
            w.Write((short)1); w.Write("grass" + FBB.A(2901));
            foreach (float f in new[] { 0f, 1f, 1f, 0f }) w.Write(f);
        });
        var entries = new Dictionary<string, byte[]> { { "level1", level }, { FBB.A(17143), atlas }, { FBB.A(16787), Model } };
        // A fresh temp directory leaves only this package under levels/level1.bytes; the value
        // stays set for later tests.
        Resources.root = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Path.Combine(Resources.root, "levels"));
        File.WriteAllBytes(Path.Combine(Resources.root, "levels", "level1.bytes"), Bytes(w => {
            // The container writes a header and an entry count, then each entry as key, byte
            // length and bytes.
            w.Write(1346454347); w.Write(65536); w.Write(entries.Count);
            foreach (var entry in entries) {
                w.Write(entry.Key); w.Write(entry.Value.Length); w.Write(entry.Value);
            }
        }));
        Services.A<WorkerQueue>(new WorkerQueue());
        Setup setup = new Setup();
        AssetManager assets = setup.YC();
        OI<QT> loader = assets.A("levels/level1", new QD(1f, 1f, 1f));
        bool stopped = false;
        assets.A().CB<LoaderEvent>("stop", (sender, e) => stopped = true);
        Assert.False(stopped);
        // Loading runs only when the queue is drained, so stop is false before this call and true
        // after it.
        Services.A<WorkerQueue>().BB();
        Assert.True(stopped);
        Time.Step(0.1f);
        loader.B().B().A(setup.D());
        Assert.True(Drew(FBB.A(17172)));
        // The star gate, the package's first model, gets its own wrapper.
        Assert.NotNull(loader.B().C());
    }

    [Fact]
    public void ImageAndTextElementsDrawAtTheirPlacement() {
        // Setting the screen to the setup's 960 x 640 makes a full-screen image land at (0, 0,
        // 960, 640).
        Screen.width = 960;
        Screen.height = 640;
        YI screen = YI.QE(new Setup().H(), FG.DG.B);
        Time.Step(0.1f);
        screen.OC(0f);
        Draw image = Graphics.draws.Single(d => d.texture == "Textures/textures/" + FBB.A(8349));
        Assert.Equal(new Rect(0f, 0f, 960f, 640f), image.screenRect);
        Assert.Contains(Graphics.draws, d => d.text == FBB.A(8383));
    }

    [Fact]
    public void PageChangeSwapsPagesUnderTheCoverOnce() {
        Pages pages = new Pages();
        DisplayQueue display = new DisplayQueue(new Setup().H());
        display.A(pages);
        QF clock = new FrameClock();
        // Timeline: after 0.1 s the cover is drawn and no swap has happened; at 0.2 s the pages
        // swap once; at 0.4 s and 0.5 s the count stays at 1 and the cover is no longer drawn.
        display.B(FQ.A, true);
        Time.Step(0.1f);
        display.C(clock);
        Assert.Equal(0, pages.swaps);
        Assert.True(Drew(FBB.A(8349)));
        Time.Step(0.1f);
        display.C(clock);
        Assert.Equal(1, pages.swaps);
        Time.Step(0.2f);
        display.C(clock);
        Time.Step(0.1f);
        display.C(clock);
        Assert.Equal(1, pages.swaps);
        Assert.False(Drew(FBB.A(8349)));
    }
}
