/*
 * Pairs an image's name with its URL as two string properties that read and write private fields
 * without checks, so both start null.
 */
namespace Silverlight_Media_Player
{
  public class ImageInfo
  {
    private string imageNameString;
    private string imageURLString;

    public string imageName
    {
      get
      {
        return this.imageNameString;
      }
      set
      {
        this.imageNameString = value;
      }
    }

    public string imageURL
    {
      get
      {
        return this.imageURLString;
      }
      set
      {
        this.imageURLString = value;
      }
    }
  }
}
