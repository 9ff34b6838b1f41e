/*
 * Owns the single game window and its renderer, and runs the frame loop. Show starts a SharpDX
 * render loop. Each frame, that loop passes mouse input to the current scene, but only while the
 * window is active, and then has the scene draw between the renderer's Begin and End calls.
 * Assigning Scene unloads every bitmap resource and links the new scene back to this display, so a
 * scene can switch to another by setting Display.Scene.
 */
using MiniShooting2.Game.Input;
using SharpDX;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SharpDXRenderLoop = SharpDX.Windows.RenderLoop;

namespace MiniShooting2.Game.GUI
{
	/// <summary>
	/// ディスプレイ管理クラス
	/// </summary>
	internal sealed class Display
	{
		/// <summary>
		/// デフォルトのサイズ
		/// </summary>
		internal static readonly Size2 DefaultSize = new Size2(500, 300);

		/// <summary>
		/// デフォルトの矩形
		/// </summary>
		internal static readonly SharpDX.RectangleF DefaultRect = new SharpDX.RectangleF(0.0f, 0.0f, DefaultSize.Width, DefaultSize.Height);

		/// <summary>
		/// ディスプレイのインスタンス
		/// </summary>
		internal static readonly Display Instance = new Display();

		/// <summary>
		/// ウィンドウのフォーム
		/// </summary>
		private readonly Form form;

		/// <summary>
		/// ディスプレイに描く描画機能
		/// </summary>
		private readonly DisplayRenderer renderer;

		/// <summary>
		/// シーン
		/// </summary>
		private Scene scene;

		/// <summary>
		/// シーンの取得、設定
		/// </summary>
		internal Scene Scene
		{
			get { return this.scene; }
			set
			{
				// Unloading runs before the new scene is stored, so every scene starts with all
				// bitmap resources unloaded; value must not be null, or the next line throws after
				// the unload has already happened.
				this.ResourceClean();
				// This back link is what lets a scene's button handlers replace the current scene.
				value.Display = this;
				this.scene = value;
			}
		}

		/// <summary>
		/// ディスプレイ管理クラスのコンストラクタ
		/// </summary>
		private Display()
		{
			// The form is created first because the renderer is built on its window handle.
			this.form = this.CreateForm();
			// DefaultSize is already set here because its static initializer comes before the one
			// for Instance.
			this.renderer = new DisplayRenderer(this.form.Handle, DefaultSize.Width, DefaultSize.Height);
		}

		/// <summary>
		/// フォームの生成
		/// </summary>
		/// <returns></returns>
		private Form CreateForm()
		{
			return new Form()
			{
				Text = Program.Name,
				Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location),

				FormBorderStyle = FormBorderStyle.FixedSingle,
				MaximizeBox = false,
				ClientSize = new System.Drawing.Size(DefaultSize.Width, DefaultSize.Height),
			};
		}

		/// <summary>
		/// フォーム表示
		/// </summary>
		internal void Show()
		{
			// Scene must be assigned before Show is called, because every frame dereferences it
			// without a check.
			SharpDXRenderLoop.Run(this.form, () =>
			{

				// While another window has focus, the scene still draws but gets no mouse updates.
				if (Form.ActiveForm == this.form)
				{
					MouseEvent.Instance.Updata(this.form);
					// If the scene's handler replaces Display.Scene, the render call below already
					// draws the new scene in this same frame.
					this.Scene.OnEvent(MouseEvent.Instance);
				}

				this.renderer.Begin();
				this.Scene.OnRender(this.renderer);
				this.renderer.End();
			});
		}

		/// <summary>
		/// リソースのクリーン
		/// </summary>
		private void ResourceClean()
		{
			// Every BitmapResource value is unloaded, not only the ones the old scene used.
			foreach (var resource in EnumHelper.GetValues<BitmapResource>())
			{
				BitmapResourceEx.GetAtt(resource).Unload();
			}

			GC.Collect();
		}
	}
}
