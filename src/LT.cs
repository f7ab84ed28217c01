/*
 * RB reads a model entry into the BT model given to the constructor: it checks the header, then
 * reads a scale, a material table and the list of meshes. Materials are built through the asset
 * manager and are tinted unless their base name is in untintedTextures. Each mesh gets a WD built
 * from its triangles, a rest transformation and an optional rotation animation, and is then added
 * to the model.
 */
namespace A
{
	/**
	 * [QB]Loads a model from a binary package entry.[/QB]
	 */
	public sealed class LT : LoggingObject, DE
	{
		public void RB(System.IO.BinaryReader binaryReader)
		{
			fe.A(FBB.A(16936) + this.model.A());
			// The header is checked against the expected magic and version before any data is
			// read.
			FileHeader.A(binaryReader, LT.Magic, LT.Version, FBB.A(16953));
			float scale = binaryReader.ReadSingle();
			System.Collections.Generic.List<SD> materials = this.ReadMaterials(binaryReader);
			this.model.I(scale);
			this.ReadMeshes(binaryReader, this.model, materials);
		}

		private void ReadMeshes(System.IO.BinaryReader binaryReader, FT parent, System.Collections.Generic.List<SD> materials)
		{
			int count = binaryReader.ReadInt32();
			for (int j = 0; j < count; j++)
			{
				this.ReadMesh(binaryReader, parent, materials);
			}
		}

		private void ReadMesh(System.IO.BinaryReader reader, FT parent, System.Collections.Generic.List<SD> materials)
		{
			string name = reader.ReadString();
			SD material = this.ReadMaterial(reader, materials);
			int triangleCount = reader.ReadInt32();
			// Each triangle has three vertices of three floats each, two UV floats per vertex and
			// three indices. Two triangles therefore need 18, 12 and 6 entries.
			float[] vertices = new float[triangleCount * 3 * 3];
			float[] uvs = new float[triangleCount * 3 * 2];
			int[] indices = new int[triangleCount * 3];
			for (int i = 0; i < triangleCount * 9; i++)
			{
				vertices[i] = reader.ReadSingle();
			}
			for (int j = 0; j < triangleCount * 3; j++)
			{
				uvs[2 * j] = reader.ReadSingle();
				uvs[2 * j + 1] = reader.ReadSingle();
			}
			for (int k = 0; k < triangleCount * 3; k++)
			{
				// Indices are stored as 16-bit values and widened to int.
				indices[k] = reader.ReadInt16();
			}
			WD mesh = this.meshBuilder.B(vertices, uvs, indices, material, name);
			YS ys = new YS(mesh);
			// ReadTransformation must run before the animation is read, because the animation's
			// position key is taken from mesh.transformation.
			ReadTransformation(reader, mesh);
			bool hasAnimation = reader.ReadBoolean();
			if (hasAnimation)
			{
				ys.animation = ReadAnimation(reader, mesh.transformation.F());
			}
			bool hasExtraData = reader.ReadBoolean();
			if (hasExtraData)
			{
				triangleCount = reader.ReadInt32();
				int valueCount = reader.ReadInt32();
				float[] extraValues = new float[valueCount];
				short[] extraIndices = new short[triangleCount * 3];
				for (int l = 0; l < valueCount; l++)
				{
					extraValues[l] = reader.ReadSingle();
				}
				for (int m = 0; m < triangleCount * 3; m++)
				{
					extraIndices[m] = reader.ReadInt16();
				}
			}
			parent.H(ys);
			// Another count and that many meshes are read after every mesh, so the data nests, and
			// a count of 0 ends each level. Meshes at every depth are added to the same parent.
			this.ReadMeshes(reader, parent, materials);
		}

		private SD ReadMaterial(System.IO.BinaryReader binaryReader, System.Collections.Generic.List<SD> list)
		{
			int index = binaryReader.ReadInt32();
			// An index of -1 gets a fallback material of a fixed colour. Any other index must lie
			// inside the table, or the list indexer throws.
			if (index == -1)
			{
				VD vd = new VD(FBB.A(16962));
				vd.A(QD.A(4294902015u));
				return this.assetManager.A(vd);
			}
			return list[index];
		}

		private static void ReadTransformation(System.IO.BinaryReader reader, WD mesh)
		{
			E position = J.A(reader);
			C rotation = J.atq(reader);
			B matrix = global::A.B.C(global::A.B.A(rotation));
			matrix.F(position);
			mesh.transformation = matrix;
		}

		private System.Collections.Generic.List<SD> ReadMaterials(System.IO.BinaryReader binaryReader)
		{
			int count = binaryReader.ReadInt32();
			System.Collections.Generic.List<SD> list = new System.Collections.Generic.List<SD>(count);
			for (int i = 0; i < count; i++)
			{
				string id = binaryReader.ReadString();
				string text = binaryReader.ReadString();
				// Both splits use the first separator. A name without one makes IndexOf return -1,
				// and Substring then throws.
				string extension = text.Substring(text.IndexOf(FBB.A(3797)));
				string baseName = text.Substring(0, text.IndexOf(FBB.A(3797)));
				VD vd = new VD(text);
				bool firstFlag = binaryReader.ReadBoolean();
				bool secondFlag = binaryReader.ReadBoolean();
				SD material;
				// Only this extension gets a texture path, the two flags and the tint. Other names
				// get the fixed fallback colour, though their two flags are still read so the
				// stream moves on.
				if (extension == FBB.A(2901))
				{
					vd.A(FBB.A(16987) + baseName);
					vd.A(firstFlag);
					vd.B(secondFlag);
					if (ShouldTint(baseName))
					{
						vd.A(this.tintColor);
					}
					material = this.assetManager.A(vd);
				}
				else
				{
					vd.A(QD.A(4294902015u));
					material = this.assetManager.A(vd);
				}
				list.Add(material);
			}
			return list;
		}

		private static AT ReadAnimation(System.IO.BinaryReader binaryReader, E position)
		{
			float duration = binaryReader.ReadSingle();
			int keyCount = binaryReader.ReadInt32();
			float[] times = new float[keyCount];
			C[] rotations = new C[keyCount];
			for (int i = 0; i < keyCount; i++)
			{
				times[i] = binaryReader.ReadSingle();
				ref C ptr = ref rotations[i];
				ptr = J.atq(binaryReader);
			}
			RotationKeys rotationTrack = new RotationKeys(times, rotations);
			// The position track holds a single key at time 0 with the given position, so only
			// rotation is animated.
			times = new float[1];
			times[0] = 0f;
			E[] positions = new E[1];
			positions[0] = position;
			PositionKeys positionTrack = new PositionKeys(times, positions);
			return new AT(duration, rotationTrack, positionTrack);
		}

		private static bool ShouldTint(string text)
		{
			return !LT.untintedTextures.Contains(text);
		}

		public LT(AssetManager assetManager, XD meshBuilder, BT model, QD tintColor)
		{
			this.assetManager = assetManager;
			this.meshBuilder = meshBuilder;
			this.model = model;
			this.tintColor = tintColor;
		}

		private AssetManager assetManager;

		private XD meshBuilder;

		private BT model;

		private QD tintColor;

		private const int Magic = 1112819277;

		private const int Version = 65537;

		/// <summary>
		/// Base names listed here skip tinting. List.Contains compares strings exactly, so case
		/// matters.
		/// </summary>
		private static System.Collections.Generic.List<string> untintedTextures = new System.Collections.Generic.List<string>(new string[]{FBB.A(17020), FBB.A(17031)});

		private const string PngExtension = ".png";

		private const string SwfExtension = ".swf";
	}
}
