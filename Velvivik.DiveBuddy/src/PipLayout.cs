/*
 * Places a secondary video frame as a picture-in-picture inset in one of the page's four corners.
 * MoveToQuadrant reads the frame's current translation and picks the quadrant that holds the
 * frame's centre. It then animates the frame over 250 ms to that corner, inset by fixed margins.
 * All geometry is read live from the application's main page size, so results follow rotation and
 * resizing. In portrait the frame is not moved.
 */
using System;
using Velvivik.DiveBuddy.Models;
using Serilog;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy
{
    public class PipLayout
    {
        private const float SecondaryPlayerSizePercentage = 0.25f;
        private const int SecondaryPlayerHorizontalMargin = 32;
        private const int SecondaryPlayerVerticalMargin = 48;

        private double PageWidth => Application.Current.MainPage.Width;
        private double PageHeight => Application.Current.MainPage.Height;

        /// <summary>
        /// Width equal to height counts as portrait.
        /// </summary>
        private DisplayOrientation PageOrientation =>
            PageWidth > PageHeight ? DisplayOrientation.Landscape : DisplayOrientation.Portrait;

        public void MoveToQuadrant(Frame secondPlayerFrame)
        {
            if (PageOrientation == DisplayOrientation.Portrait)
            {
                return;
            }

            var secondPlayerSize = GetSecondPlayerSize();
            // The frame's translation is taken as its top-left offset on the page.
            var quadrant = GetQuadrant(secondPlayerSize, new Point(secondPlayerFrame.TranslationX, secondPlayerFrame.TranslationY));
            var destination = GetSecondPlayerLocation(secondPlayerSize, quadrant);

            secondPlayerFrame.TranslateTo(destination.X, destination.Y, 250);
        }

        public Size GetSecondPlayerSize()
        {
            // A 1280-wide page gives a 320 by 180 inset (320 / 16 * 9).
            var sizeWidth = PageWidth * SecondaryPlayerSizePercentage;

            //16:9 aspect ratio
            var sizeHeight = sizeWidth / 16 * 9;

            return new Size(sizeWidth, sizeHeight);
        }

        public Point GetSecondPlayerLocation(Size size, Quadrant quadrant)
        {
            var leftX = SecondaryPlayerHorizontalMargin;
            var topY = SecondaryPlayerVerticalMargin;
            // Right and bottom positions keep the whole inset on the page behind the same margins:
            // on a 1280x720 page with a 320x180 inset, rightX = 1280 - 320 - 32 = 928 and bottomY
            // = 720 - 180 - 48 = 492.
            var rightX = PageWidth - size.Width - SecondaryPlayerHorizontalMargin;
            var bottomY = PageHeight - size.Height - SecondaryPlayerVerticalMargin;
            
            Log.Information($"GetSecondPlayerLocation leftX={leftX}, topY={topY}, rightX={rightX}, bottomY={bottomY}, PageWidth={PageWidth}, PageHeight={PageHeight}");

            return quadrant switch
            {
                Quadrant.UpperLeft => new Point(leftX, topY),
                Quadrant.UpperRight => new Point(rightX, topY),
                Quadrant.LowerRight => new Point(rightX, bottomY),
                Quadrant.LowerLeft => new Point(leftX, bottomY),
                _ => throw new Exception()
            };
        }

        private Quadrant GetQuadrant(Size size, Point position)
        {
            // Compares the inset's centre with the page's centre, so a centre exactly on a midline
            // counts as right or bottom. Example on 1280x720: position (500, 100) with size
            // 320x180 has centre (660, 190), which is right of 640 and above 360, giving
            // UpperRight.
            var isLeftHalf = position.X + size.Width / 2 < PageWidth / 2;
            var isTopHalf = position.Y + size.Height / 2 < PageHeight / 2;

            return isLeftHalf switch
            {
                true when isTopHalf => Quadrant.UpperLeft,
                true => Quadrant.LowerLeft,
                _ when isTopHalf => Quadrant.UpperRight,
                _ => Quadrant.LowerRight
            };
        }
    }
}
