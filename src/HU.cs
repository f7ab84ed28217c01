/*
 * Draws a ground-tile map as a single mesh of 10 by 6 cells that follows the player across the
 * world grid. The constructor builds the indices and projected vertex positions once. Each A(time,
 * camera) call derives the map offset from the player's grid position and the origin. It rewrites
 * texture coordinates only when the first visible column or row changes, then tilts the mesh by
 * the projection's angles and updates the decorations. A(UR) must be called before the first
 * update, and A(D) sets the origin that the update uses.
 */
namespace A {
  public sealed class HU {
    public const float aeo = 3000f;
    public const float aep = 150f;
    const int Columns = 10;
    const int Rows = 6;
    /// <summary>
    /// CellCount must equal Columns times Rows (10 × 6 = 60). Mesh allocation uses CellCount, while
    /// the vertex and texture loops use Columns and Rows.
    /// </summary>
    const int CellCount = 60;
    const int Subdivisions = 1;
    UR world;
    KT tiles;
    int[] tileMap;
    int firstColumn;
    int firstRow;
    XR mapGrid;
    D mapOffset;
    D origin;
    DU projection;
    GU decorations;
    YD mesh;
    public HU(YP scene, KT tiles, int[] tileMap, XR grid, GT[] decorationModels) 
    {
      this.tileMap=tileMap;
      this.tiles=tiles;
      mapGrid=grid;
      decorations=new GU(decorationModels);
      projection=new DU(aeo,aep);
      BuildMesh(scene);
    }
    void BuildMesh(YP scene) 
    {
      mesh=scene.D().A().C(tiles.B(),"cloud");
      // With Subdivisions at 1, this allocates 60 × 2 × 2 = 240 vertices and 60 × 6 = 360 indices.
      mesh.B(CellCount*(Subdivisions+1)*(Subdivisions+1),CellCount*6*Subdivisions*Subdivisions);
      int index=0;
      int vertex=0;
      // Each cell has its own four vertices and two triangles; with Subdivisions at 1, these use
      // local vertices (0,1,3) and (0,3,2).
      for(int cell=0;cell<CellCount;cell++)
      {
        for(int y=0;y<Subdivisions;y++)
        {
          for(int x=0;x<Subdivisions;x++)
          {
            mesh.C(index++,vertex+x+y*(Subdivisions+1));
            mesh.C(index++,vertex+x+1+y*(Subdivisions+1));
            mesh.C(index++,vertex+x+1+(y+1)*(Subdivisions+1));
            mesh.C(index++,vertex+x+y*(Subdivisions+1));
            mesh.C(index++,vertex+x+1+(y+1)*(Subdivisions+1));
            mesh.C(index++,vertex+x+(y+1)*(Subdivisions+1));
          }
        }
        // Advancing by 4 per cell matches the order in which BuildVertices and UpdateTexture write
        // vertices: rows first, then columns, then the points inside each cell.
        vertex+=(Subdivisions+1)*(Subdivisions+1);
      }
      BuildVertices(projection);
    }
    void BuildVertices(DU projection) 
    {
      int index=0;
      // The grid is centred on zero, covering columns -5 to 4 and rows -3 to 2.
      int left=-Subdivisions*Columns/2;
      int top=-Subdivisions*Rows/2;
      int right=left+Subdivisions*Columns;
      int bottom=top+Subdivisions*Rows;
      D point=new D();
      for (int row = top; row < bottom; row++) 
      {
        for(int column=left;column<right;column++)
        {
          for(int i=0;i<=Subdivisions;i++)
          {
            point.au=row+i/(float)Subdivisions;
            for(int j=0;j<=Subdivisions;j++)
            {
              point.at=column+j/(float)Subdivisions;
              float u;
              float v;
              // Each grid point is mapped through the projection to u and v, then back to a 3D
              // position at height 0.
              projection.A(point,out u,out v);
              E position=projection.A(u,v,0);
              mesh.D(index,ref position);
              index++;
            }
          }
        }
      }
      mesh.F();
    }
    public void A(D origin) 
    {
      this.origin=origin;
    }
    public void A(UR world) 
    {
      this.world=world;
      decorations.A(world);
    }
    public void B(D offset) 
    {
      mapOffset=offset;
      projection.mapOffset=offset;
    }
    public void A(RF time, OD camera) 
    {
      GridPosition player=world.awq().awf();
      // The player's grid coordinate, less the origin divided by projection.A(), is passed through
      // mapGrid.A and mapGrid.B to give the offset.
      D offset=new D(mapGrid.A(player.A()-origin.at/projection.A()),mapGrid.B(player.B()-origin.au/projection.A()));
      B(offset);
      UpdateView();
      decorations.A(time.B(),projection,camera);
    }
    void UpdateView() 
    {
      // For example, a mapOffset.at of 12.7 gives a first column of 12 − 5 = 7.
      int column=(int)mapOffset.at-(Subdivisions*Columns/2);
      int row=(int)mapOffset.au-(Subdivisions*Rows/2);
      if(column!=firstColumn||row!=firstRow)
      {
        firstColumn=column;
        firstRow=row;
        UpdateTexture();
      }
      float angleX;
      float angleY;
      projection.A(out angleX,out angleY);
      // The Y and X tilts are placed between translations of +aeo and −aeo along z, so the mesh
      // pivots about a point 3000 units along z rather than about its own origin.
      B transform=global::A.B.G(0,0,aeo);
      transform=global::A.B.M(transform,global::A.B.ag(angleY));
      transform=global::A.B.M(transform,global::A.B.C(angleX));
      transform=global::A.B.M(transform,global::A.B.G(0,0,-aeo));
      mesh.transformation = transform;
    }
    void UpdateTexture() 
    {
      XR worldGrid=world.awp().ye;
      int vertex=0;
      int lastColumn=firstColumn+Subdivisions*Columns;
      for (int lastRow = firstRow+Subdivisions*Rows, row = firstRow; row < lastRow; row++) 
      {
        for(int column=firstColumn;column<lastColumn;column++)
        {
          int wrappedColumn=(int)worldGrid.A(column);
          int wrappedRow=(int)worldGrid.B(row);
          // tileMap is indexed row by row with worldGrid.yh entries per row. For example, column 3
          // and row 2 on a grid with yh of 20 give index 43.
          int tile=tileMap[wrappedColumn+wrappedRow*worldGrid.yh];
          AE bounds=tiles.A()[tile].A();
          // The tile's bounds give its UV span, split into Subdivisions steps, with u starting at
          // bounds.hc.at and v starting at bounds.B.au.
          float stepU=(bounds.B.at-bounds.hc.at)/Subdivisions;
          float stepV=(bounds.hc.au-bounds.B.au)/Subdivisions;
          for(int i=0;i<=Subdivisions;i++)
          {
            float v=bounds.B.au+i*stepV;
            for(int j=0;j<=Subdivisions;j++)
            {
              float u=bounds.hc.at+j*stepU;
              mesh.E(vertex,u,v);
              vertex++;
            }
          }
        }
      }
      // G is called after the UV writes here, just as BuildVertices calls F after the position
      // writes.
      mesh.G();
    }
    public void A(ZD renderer) 
    {
      renderer.C(mesh,global::A.B.A());
      decorations.A(renderer);
    }
  }
}
