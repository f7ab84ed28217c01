using Native;

namespace A {
    /// <summary>
    /// Banner slot service: K shows the banner in a slot and calls the task back once it shows,
    /// L takes the banner away.
    /// </summary>
    public sealed class BannerSlots : L {
        public void K(K task, PI action) {
            if(Banner.Show((int) action.position.at, (int) action.position.au, action.size.A, action.size.B)) {
                task.J();
            }
        }

        public void L() {
            Banner.Hide();
        }
    }
}
