/// <summary>
/// Value type holding a text string with a float left and top position, each read and written
/// through a Get/Set pair. The constructor assigns its three arguments in order to left, top and
/// content; the default value has a zero position and null content.
/// </summary>
internal struct TextAnnotation
{
    private float left;

    public float GetLeft()
    {
        float GetLeft_return = this.left;
        return GetLeft_return;
    }

    public void SetLeft(float value)
    {
        this.left = value;
    }

    private float top;

    public float GetTop()
    {
        float GetTop_return = this.top;
        return GetTop_return;
    }

    public void SetTop(float value)
    {
        this.top = value;
    }

    private string content;

    public string GetContent()
    {
        string GetContent_return = this.content;
        return GetContent_return;
    }

    public void SetContent(string value)
    {
        this.content = value;
    }

    public TextAnnotation(float iNewWidth, float iNewHeight, string iNewCode)
    {
        this.left = iNewWidth;
        this.top = iNewHeight;
        this.content = iNewCode;
    }
}
