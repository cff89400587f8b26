/*
 * A content view that spins its Wrapper element once around the Y axis each second, from 0 to 360
 * degrees at a steady rate, and keeps repeating until Stop is called.
 */
namespace ZALVINIA.Views.Common {

    using Xamarin.Forms;

    public partial class CustomActivityIndicator : ContentView {

        private Animation _animation;
        private bool _playing = false;

        public CustomActivityIndicator() {
            InitializeComponent();
        }

        public void Start() {
            _animation = new Animation(
                callback: d => Wrapper.RotationY = d,
                start: 0,
                end: 360,
                easing: Easing.Linear
                );
            _playing = true;
            _animation.Commit(
                owner: Wrapper,
                name: "Loop",
                rate: 16,
                length: 1000u,
                easing: null,
                finished: null,
                repeat: () => _playing
                );
        }

        public void Stop() {
            // Clearing the flag makes the repeat callback return false, so the current turn
            // finishes and the loop does not start again.
            _playing = false;
            _animation = null;
        }

    }

}
