/*
 * Builds and advances the sky screen. A takes the gradient and background textures from the
 * landscape's folder and adds one cloud per landscape cloud layer, each copied from a template; it
 * then calls A on the screen. A(time) advances the screen every frame.
 */
namespace A {
  public sealed class NU {
    JP skyScreen;
    public NU() 
    {
    }
    public void A(MS landscape, I platform) 
    {
      PH host=platform.H();
      skyScreen=JP.QE(host,FG.DG.A);
      LP layers=skyScreen.QE().main.sky;
      GI gradient=(GI)layers.gradient.elementVisual;
      // For example, a landscape A of "hills" gives "landscapes/hills/gradient" here and
      // "landscapes/hills/layer0" for the background.
      string path="landscapes/"+landscape.A;
      gradient.textureName=path+"/gradient";
      SetupBackground(landscape,platform,layers,path);
      SetupClouds(landscape,layers,host);
      skyScreen.QE().A();
    }
    static void SetupClouds(MS landscape, LP layers, QH host) 
    {
      NP clouds=layers.clouds;
      BG template=clouds.cloudRef;
      int index=0;
      foreach (NS cloudLayer in landscape.zv) 
      {
        BG cloud=(BG)template.SC(host);
        // The index is used before it is incremented, so the clouds are named cloud0, cloud1 and
        // so on.
        cloud.name="cloud"+index++;
        ((GI)cloud.elementVisual).textureName="landscapes/"+cloudLayer.A;
        cloud.QE=new LU(cloudLayer);
        clouds.GC().A(cloud);
      }
      // B is called with the template only after all the copies have been added.
      clouds.GC().B(template);
    }
    static void SetupBackground(MS landscape, I platform, LP layers, string path) 
    {
      ScreenSize screenSize=platform.C().A();
      ((GI)layers.background.elementVisual).textureName=path+"/layer0";
      // The offset is the screen's B times landscape.zu, truncated to an int. For example, 600 ×
      // 0.25 gives 150.
      layers.background.QE=new MU((int)(screenSize.B*landscape.zu));
    }
    public void A(RF time) 
    {
      skyScreen.OC(time.B());
    }
  }
}
