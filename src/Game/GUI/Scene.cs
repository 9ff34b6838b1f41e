/*
 * Base for a screen, with a Display field and abstract mouse-event and render handlers.
 */
using MiniShooting2.Game.Input;

namespace MiniShooting2.Game.GUI
{
    abstract class Scene
    {
        internal Display Display;
        internal abstract void OnEvent(MouseEvent mouseEvent);
        internal abstract void OnRender(DisplayRenderer dr);
    }
}
